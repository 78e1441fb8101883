using System;
using System.Security.Cryptography;
using System.Text;

namespace SCCMWebService.Token
{
  /// <summary>
  /// Encrypts and decrypts strings for general purposes
  /// </summary>
  internal static class PasswordEncryptor
  {
    /// <summary>
    /// The key that will be used for encryption
    /// </summary>
    private const string key = "ENCRYPTION_KEY_PLACEHOLDER";


    /// <summary>
    /// Encrypts a plain text password
    /// </summary>
    /// <param name="plainPassword">The plain text password to encrypt</param>
    /// <returns>Returns the encrypted password</returns>
    internal static string Encrypt(string plainPassword)
    {
      try
      {
        // create the DES encryption
        ICryptoTransform transform = CreateTripleDes().CreateEncryptor();
        // convert password to a byte array
        byte[] plainBuffer = Encoding.Unicode.GetBytes(plainPassword);
        // convert into a base64 string
        string base64StringPassword = Convert.ToBase64String(transform.TransformFinalBlock(plainBuffer, 0, plainBuffer.Length));
        // convert to hex and return
        return ToHexString(base64StringPassword);
      }
      catch (Exception)
      {
        return null;
      }
    }

    /// <summary>
    /// Decrypts an encrypted password
    /// </summary>
    /// <param name="cryptedPassword">The encrypted password</param>
    /// <returns>Returns the decrypted password</returns>
    internal static string Decrypt(string cryptedPassword)
    {
      try
      {
        // convert the hex string into a string
        string base64Password = FromHexString(cryptedPassword);
        // convert the encrypted password to a byte array
        byte[] cryptBuffer = Convert.FromBase64String(base64Password);
        // create the DES decryption
        TripleDES des = CreateTripleDes();
        ICryptoTransform cTransform = des.CreateDecryptor();
        // decrypt and return
        byte[] decryptBuffer = cTransform.TransformFinalBlock(cryptBuffer, 0, cryptBuffer.Length);
        return Encoding.Unicode.GetString(decryptBuffer);
      }
      catch (Exception)
      {
        return null;
      }
    }

    /// <summary>
    /// Creates the DES encryption class
    /// </summary>
    /// <returns>Returns the DES encryption class</returns>
    private static TripleDES CreateTripleDes()
    {
      // generate algoritm MD5 HASH
      MD5 md5CryptoServiceProvider = new MD5CryptoServiceProvider();
      // generate a key (in bytes)
      byte[] keyBytes = md5CryptoServiceProvider.ComputeHash(Encoding.Unicode.GetBytes(key));
      // prepare DES crytographic keys
      TripleDES des = new TripleDESCryptoServiceProvider();
      // create the key for DES crypto service
      des.Key = keyBytes;
      // the IV will contain 0 bytes
      des.IV = new byte[des.BlockSize / 8];
      return des;
    }

    /// <summary>
    /// This converts the input string value to a hex string value
    /// </summary>
    /// <param name="strValue">The input string value</param>
    /// <returns>Returns a hex string</returns>
    private static string ToHexString(string strValue)
    {
      try
      {
        StringBuilder sb = new StringBuilder();

        for (int i = 0; i < strValue.Length; i++)
          sb.Append(Convert.ToInt32(strValue[i]).ToString("x"));

        return sb.ToString();
      }
      catch (Exception)
      {
        return null;
      }
    }

    /// <summary>
    /// This converts the input hex value to a string value
    /// </summary>
    /// <param name="hexValue">The input hex value</param>
    /// <returns>Returns the string</returns>
    private static string FromHexString(string hexValue)
    {
      try
      {
        if ((hexValue.Length % 2) != 0)
          throw new Exception("hexValue.Length % 2 must be 0.");

        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < (hexValue.Length / 2); i++)
          sb.Append((char)Convert.ToUInt16(hexValue.Substring(i * 2, 2), 16));

        return sb.ToString();
      }
      catch (Exception)
      {
        return null;
      }
    }
  }
}
