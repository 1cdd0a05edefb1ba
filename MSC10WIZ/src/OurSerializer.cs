/*
 * Writes objects to files as XML with XmlSerializer and reads them back, either as plain XML or in
 * a scrambled form. SerializeEnc serializes into memory, XORs every byte with a fixed value and
 * writes the results as characters. DeserializeEnc reads that text, applies the same XOR to
 * recover the original bytes and parses them. A file must be read with the method that matches how
 * it was written. Both readers build their XmlReader from SafeSettings.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace MSC10WIZ
{
    public static class OurSerializer
    {
        private static char[] Scramble(MemoryStream ms)
        {
            char[] chars = new char[ms.Length];
            // The serializer leaves the position at the end of the stream, so without this seek
            // ReadByte returns -1 and the conversion throws.
            ms.Seek(0, SeekOrigin.Begin);
            for (int i = 0; i < ms.Length; i++)
            {
                chars[i] = Convert.ToChar(ms.ReadByte() ^ 15);
            }
            return chars;
        }

        private static byte[] Unscramble(TextReader tr)
        {
            char[] chars = tr.ReadToEnd().ToCharArray();
            byte[] bytes = new byte[chars.Length];
            for (int i = 0; i < chars.Length; i++)
            {
                // XOR undoes itself, so this restores the bytes Scramble began with. A character
                // above 255 in the file makes Convert.ToByte throw an OverflowException.
                bytes[i] = Convert.ToByte(chars[i] ^ 15);
            }
            return bytes;
        }

        private static XmlReaderSettings SafeSettings()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // A document containing a DTD makes the reader throw an XmlException instead of
            // processing it, and with no resolver no external resources are fetched.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return settings;
        }

        public static void Serialize(string file, object obj)
        {
            XmlSerializer xmls = new XmlSerializer(obj.GetType());
            TextWriter tw = new StreamWriter(file);
            xmls.Serialize(tw, obj);
            tw.Flush();
            tw.Close();
        }

        public static void SerializeEnc(string file, object obj)
        {
            XmlSerializer xmls = new XmlSerializer(obj.GetType());
            MemoryStream ms = new MemoryStream();
            xmls.Serialize(ms, obj);
            TextWriter tw = new StreamWriter(file);
            // The StreamWriter encodes the chars as UTF-8, so values above 127 take two bytes in
            // the file. The StreamReader in DeserializeEnc decodes them back to the same chars.
            tw.Write(Scramble(ms));
            tw.Flush();
            tw.Close();

        }

        public static OType DeserializeEnc<OType>(string file)
        {
            XmlSerializer xmls = new XmlSerializer(typeof(OType));
            // The using block closes the file also when deserialization throws.
            using (TextReader tr = new StreamReader(file))
            {
                MemoryStream ms = new MemoryStream(Unscramble(tr));
                return (OType)xmls.Deserialize(XmlReader.Create(ms, SafeSettings()));
            }
        }

        public static OType Deserialize<OType>(string file)
        {
            XmlSerializer xmls = new XmlSerializer(typeof(OType));
            using (TextReader tr = new StreamReader(file))
            {
                return (OType)xmls.Deserialize(XmlReader.Create(tr, SafeSettings()));
            }
        }


    }
}
