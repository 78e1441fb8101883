using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;

namespace SCCMWebService.Token
{
  /// <summary>
  /// Serializable class that will contain SCCM Web Service token
  /// </summary>
  [Serializable()]
  public class WebServiceToken
  {  
    /// <summary>
    /// Only for debug purpose!!
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    static private List<string> m_debugInfo;

    [IgnoreDataMember()]
    public static string DebugInfo
    {
      // The list is created by Create, so read this only after Create has run. Lines are joined
      // with CRLF.
      get { return String.Join("\r\n", m_debugInfo.ToArray()); }
    }


    /// <summary>
    /// The session ID
    /// </summary>
    public string Value1 { get; set; }
    /// <summary>
    /// The new unique ID that will be used for the call
    /// </summary>
    public string Value2 { get; set; }
    /// <summary>
    /// The new unique ID encrypted with the session ID
    /// </summary>
    public string Value3 { get; set; }
    /// <summary>
    /// The unique ID of the computer / entity that calls the SCCM Web Service, in GUID format
    /// </summary>
    public string Value4 { get; set; }

    /// <summary>
    /// This is the time the token was created
    /// </summary>
    public DateTime TimeStampUtc { get; set; }

    /// <summary>
    /// This is the current users username
    /// </summary>
    public string UserName { get; set; }

    /// <summary>
    /// This is the current computers name
    /// </summary>
    public string ComputerName { get; set; }


    /// <summary>
    /// Private, so tokens are only built inside Create and callers only ever receive the encrypted
    /// string.
    /// </summary>
    private WebServiceToken()
    {
    }



    /// <summary>
    /// This method creates a web service token based on the input information
    /// </summary>
    /// <param name="sessionID">A valid SCCM session ID</param>
    /// <param name="guid">The ID of the computer in GUID format</param>
    /// <returns>Returns an encrypted serialized string object of the token that can be used in the web service</returns>
    public static string Create(string sessionID, string guid)
    {
      string value1 = null; // this will contain the session ID
      string value2 = null; // generates a new guid that will be used in this session
      string value3 = null; // the guid value encrypted with the session id
      string value4 = null; // the unique id for the computer (wrapped in guid format)

      try
      {
        // Each call replaces the list, so DebugInfo reflects only the most recent Create.
        m_debugInfo = new List<string>();

        WebServiceToken token = new WebServiceToken();

        if (String.IsNullOrEmpty(sessionID))
          throw new Exception("Invalid session id.");

        // step 1: set value 1 = session id
        value1 = sessionID;
        AddDebugInfo("value1: " + value1);

        // step 2: set value 2 = new guid (as lower case string representation)
        value2 = Guid.NewGuid().ToString().ToLower();
        AddDebugInfo("value2: " + value2);

        // step 3: set value 3 = calculated guid from value 2 and value 1
        value3 = Get(value1, value2);
        AddDebugInfo("value3: " + value3);
        if (String.IsNullOrEmpty(value3))
          throw new Exception("Error 100");

        // step 4: set value 4 = guid (computer / entity id)
        value4 = new Guid(guid).ToString().ToLower();
        if (String.IsNullOrEmpty(value4))
          throw new Exception("Error 120");
        AddDebugInfo("value4: " + value4);
        if (String.IsNullOrEmpty(value4))
          throw new Exception("Error 130");


        token.Value1 = value1;
        token.Value2 = value2;
        token.Value3 = value3;
        token.Value4 = value4;
        token.TimeStampUtc = System.DateTime.UtcNow;
        // Identity and machine-name lookups fall back to "UNKNOWN" so they can never stop a token
        // being issued.
        try
        {
          token.UserName = WindowsIdentity.GetCurrent().Name;
        }
        catch (Exception)
        {
          token.UserName = "UNKNOWN";
        }
        try
        {
          token.ComputerName = System.Environment.MachineName;
        }
        catch (Exception)
        {
          token.ComputerName = "UNKNOWN";
        }

        return PasswordEncryptor.Encrypt(token.Serialize());
      }
      catch (Exception e)
      {
        // The failure is recorded in the debug list before the exception is rethrown to the
        // caller.
        AddDebugInfo("Exception: " + e.Message);
        AddDebugInfo("StackTrace: " + e.StackTrace);
        throw e;
      }
    }




    /// <summary>
    /// This does the cryptography calculation based on the 2 input values
    /// </summary>
    /// <param name="value1">The session ID</param>
    /// <param name="value2">The new GUID</param>
    /// <returns>Returns an encrypted string</returns>
    private static string Get(string value1, string value2)
    {
      // step 1: get an instance of a CSP
      MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
      if (md5 == null)
        throw new Exception("Error 1000");

      // step 2: check input data
      if (String.IsNullOrEmpty(value1))
        throw new Exception("Error 1001");
      if (String.IsNullOrEmpty(value2))
        throw new Exception("Error 1002");

      // step 3: create the bytes
      byte[] bytes = Encoding.UTF8.GetBytes(value1);
      if (bytes == null)
        throw new Exception("Error 1010");
      if (bytes.Length == 0)
        throw new Exception("Error 1015");

      // step 4: calculate a new hash
      byte[] hash = md5.ComputeHash(bytes);
      if (hash == null)
        throw new Exception("Error 1020");
      if (hash.Length == 0)
        throw new Exception("Error 1025");

      // step 5: put the hash into a guid format and make sure it is lower case
      string guid = new Guid(hash).ToString().ToLower();
      if (String.IsNullOrEmpty(guid))
        throw new Exception("Error 1030");

      // step 6: perform the encryption
      // take the result of step 5 & the input value2, and xor them together
      string result = String.Empty;
      // value2 must have at least guid.Length (36) characters. Each pair becomes two hex digits,
      // so the result is 72 characters.
      for (int i = 0; i < guid.Length; i++)
      {
        try
        {
          // Example: '1' (0x31) ^ 'a' (0x61) = 0x50, giving "50". Matching hyphens always give
          // "00".
          result += (Convert.ToChar(guid.Substring(i, 1)) ^ Convert.ToChar(value2.Substring(i, 1))).ToString("x2").ToLower();
        }
        catch (Exception e)
        {
          AddDebugInfo("Error 1040 - Loop " + i.ToString());
          throw e;
        }
      }

      // return the result
      return result;
    }


    private static void AddDebugInfo(string debugInfo)
    {
      // Every entry goes through PasswordEncryptor.Encrypt before it is stored.
      m_debugInfo.Add(PasswordEncryptor.Encrypt(debugInfo));
    }
  }
}
