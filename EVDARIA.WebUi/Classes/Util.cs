/*
 * Converts objects to and from XML text with XmlSerializer, using UTF-8 bytes in a memory stream
 * as the go-between in both directions. SerializeObject writes the object's runtime type and
 * decodes the bytes back into a string, while DeserializeObject needs the caller to pass the
 * matching type. Errors during writing or reading come back as null instead of an exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using SubSonic;

namespace EVDARIA.WebUi.Classes
{
      public static class Util
  {
        #region XML Serializaion/Deserialization

        /// <summary>
        /// Serialize an object into an XML string
        /// </summary>
        /// <param name="pObject"></param>
        /// <returns></returns>
        public static String SerializeObject(Object pObject)
        {
            try
            {
                String XmlizedString = null;
                MemoryStream memoryStream = new MemoryStream();
                // The serializer is built from the runtime type, so a derived object is written as
                // its own type; a null pObject throws here, inside the try, and the method returns
                // null.
                XmlSerializer xs = new XmlSerializer(pObject.GetType());
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, new UTF8Encoding(false));
                xs.Serialize(xmlTextWriter, pObject);
                XmlizedString = UTF8ByteArrayToString(memoryStream.ToArray());
                memoryStream.Dispose();
                return XmlizedString;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Reconstruct an object from an XML string
        /// </summary>
        /// <param name="pXmlizedString"></param>
        /// <returns></returns>
        public static Object DeserializeObject(String pXmlizedString, Type mType)
        {
            // A null string returns null before any serializer is built.
            if (pXmlizedString == null) { return null; }
            XmlSerializer xs = new XmlSerializer(mType);
            using (MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString)))
            {
                try
                {
                    // Deserialize reads the UTF-8 bytes from the start of the stream and returns a
                    // plain object, which the caller must cast to mType.
                    return xs.Deserialize(memoryStream);
                }
                catch (Exception)
                {
                    // Malformed XML, or XML written for a different type, also ends up here as
                    // null, so callers cannot tell it apart from a null input.
                    return null;
                }
            }
        }

        /// <summary>
        /// Converts an array of UTF8 bytes to a string
        /// </summary>
        /// <param name="characters"></param>
        /// <returns></returns>
        private static string UTF8ByteArrayToString(byte[] characters)
        {
            // A default UTF8Encoding replaces invalid byte sequences instead of throwing.
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(characters);
        }

        /// <summary>
        /// Converts a string to an array of UTF8 bytes
        /// </summary>
        /// <param name="pXmlString"></param>
        /// <returns></returns>
        private static Byte[] StringToUTF8ByteArray(String pXmlString)
        {
            // Encodes the whole string as UTF-8 so that DeserializeObject can read it as a byte
            // stream.
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(pXmlString);
        }

        #endregion
  }



}
