/*
 * Adds a Serialize extension that writes any object as an XML string, which is how a token becomes
 * text before it is encrypted.
 */
using System.IO;
using System.Xml.Serialization;

namespace SCCMWebService.Token
{
  internal static class Extensions
  {
    public static string Serialize<T>(this T toSerialize)
    {
      // The runtime type is used rather than T, so a null argument throws here.
      XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());
      using (StringWriter textWriter = new StringWriter())
      {
        xmlSerializer.Serialize(textWriter, toSerialize);
        return textWriter.ToString();
      }
    }
  }
}
