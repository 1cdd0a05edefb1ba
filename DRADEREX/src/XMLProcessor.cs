using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace DRADEREX
{
	/// <summary>
	/// Serializes objects to XML text and saves or loads XML text files.
	/// </summary>
	public class XMLProcessor
	{
		public XMLProcessor()
		{

		}

		//XML Processor set
		public static string Serialize(object obj)
		{
			XmlSerializer serializer = null;
			TextWriter textWriter = null;
			StringBuilder sb = new StringBuilder();
			try
			{
				// A null obj throws here, so the error is logged and an empty string is returned.
				serializer = new XmlSerializer(obj.GetType());
				textWriter = new StringWriter(sb);
				serializer.Serialize(textWriter, obj);
				textWriter.Flush();
				textWriter.Close();
			}
			catch(Exception e)
			{
				GALVARA.SYS.mLOG.WriteErrLog("ERROR: "+e.ToString() );
				// Partial XML from a failed Serialize is dropped.
				sb.Length = 0;
			}
			finally
			{
				// Repeats the close so the writer is also closed when Serialize throws. Errors
				// here are swallowed.
				try{if (textWriter != null){textWriter.Flush();textWriter.Close();} serializer = null; }catch{}
			}
			// After a failed Serialize this is an empty string.
			return sb.ToString();
		}

		public static OType Deserialize<OType>(string xmltext)
		{
			object t = null;
			System.Xml.Serialization.XmlSerializer _serializer = null;
			System.IO.TextReader _textReader = null;
			try
			{
				_serializer = new XmlSerializer(typeof(OType));
				_textReader = new System.IO.StringReader(xmltext);
				t = _serializer.Deserialize(_textReader);
				_textReader.Close();
			}
			catch(System.Exception e)
			{
				GALVARA.SYS.mLOG.WriteErrLog("ERROR: "+e.ToString() );
			}
			finally
			{
				try{ if(_textReader != null) _textReader.Close(); _textReader =null; _serializer = null;}catch{}
			}
			// On failure t stays null, so reference types come back as null and value types as
			// their default.
			return (t == null) ? default(OType) : (OType)t;
			
		}

		public static bool SaveXml(string xmltext, string filename)
		{
			System.IO.StreamWriter _streamWriter = null;
			bool ret = true;
			try
			{
				// The file is created or overwritten, never appended to.
				_streamWriter = new System.IO.StreamWriter(filename);
				_streamWriter.Write(xmltext);
				_streamWriter.Flush();
				_streamWriter.Close();
			}
			catch(System.Exception e)
			{
				// The caller only sees false. The details go to the error log.
				ret = false;
				GALVARA.SYS.mLOG.WriteErrLog("ERROR: "+e.ToString() );
			}
			finally
			{
				try{ if(_streamWriter != null){_streamWriter.Flush();_streamWriter.Close();}}catch{}
			}
			return ret;
		}

		public static string LoadXml(string filename)
		{
			System.IO.StreamReader _streamReader = null;
			string xmltext = "";
			try
			{
				_streamReader = new System.IO.StreamReader(filename);
				xmltext = _streamReader.ReadToEnd();
				_streamReader.Close();
			}
			catch(System.Exception e)
			{
				GALVARA.SYS.mLOG.WriteErrLog("ERROR: "+e.ToString() );
			}
			finally
			{
				try{ if(_streamReader != null){_streamReader.Close();}}catch{}
			}
			// An empty string means the file was empty or could not be read.
			return xmltext;
		}
	}
}
