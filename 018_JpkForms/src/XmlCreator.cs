/*
 * Converts between objects of type T and XmlDocument with an XmlSerializer that may be built on a
 * thread-pool thread; the reset event signals when it is ready. Both conversions round-trip
 * through a temp file. If anything on that path throws, the work is repeated in a memory stream.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;

namespace Jpk.Forms
{
	public class XmlCreator<T>
	{
		public XmlCreator(bool asyncInit)
		{
			xmlSerializerResetEvent = new ManualResetEvent(false);
			// Builds the serializer synchronously when async start is off or the pool refuses the
			// work item.
			if (!asyncInit || !ThreadPool.QueueUserWorkItem(CreateXmlSerializer))
				CreateXmlSerializer(null);
		}

		private void CreateXmlSerializer(object state)
		{
			serializer = new XmlSerializer(typeof(T));
			xmlSerializerResetEvent.Set();
		}

		private XmlSerializer serializer;
		private ManualResetEvent xmlSerializerResetEvent;
		const int TimeToWaitIfNoSerializer = 2000;

		public XmlDocument Create(T document)
		{
			// Waits up to 2000 ms for the background serializer, then builds one on the calling
			// thread instead of blocking longer.
			if (!this.xmlSerializerResetEvent.WaitOne(XmlCreator<T>.TimeToWaitIfNoSerializer, false))
				this.CreateXmlSerializer(null);

			var doc = new XmlDocument();
			var tempFile = Path.GetTempFileName();
			try
			{
				using (var fs = File.Open(tempFile, FileMode.OpenOrCreate))
				{
					serializer.Serialize(fs, document);
					fs.Position = 0;

					using (var reader = XmlReader.Create(fs))
					{
						doc.Load(reader);

						AddUtf8EncodingToXmlDeclaration(doc);

						reader.Close();
					}
					fs.Close();
				}
				File.Delete(tempFile);
			}
			catch
			{
				using (var ms = new MemoryStream())
				{
					serializer.Serialize(ms, document);
					ms.Position = 0;

					using (var reader = XmlReader.Create(ms))
					{
						doc.Load(reader);

						AddUtf8EncodingToXmlDeclaration(doc);

						reader.Close();
					}
					ms.Close();
				}
			}


			return doc;
		}

		public T Create(XmlDocument document)
		{
			if (!this.xmlSerializerResetEvent.WaitOne(XmlCreator<T>.TimeToWaitIfNoSerializer, false))
				this.CreateXmlSerializer(null);

			var doc = default(T);

			var tempFile = Path.GetTempFileName();
			try
			{
				using (var fs = File.Open(tempFile, FileMode.OpenOrCreate))
				{
					document.Save(fs);
					fs.Position = 0;

					// The stream was rewound above so the serializer reads the XML just saved.
					doc = (T)serializer.Deserialize(fs);
					fs.Close();
				}
				File.Delete(tempFile);
			}
			catch
			{
				using (var ms = new MemoryStream())
				{
					document.Save(ms);
					ms.Position = 0;

					doc = (T)serializer.Deserialize(ms);

					ms.Close();
				}
			}

			return doc;
		}


		/// <summary>
		/// Changes only a document whose first node is an XML declaration; its encoding label is
		/// set to UTF-8 whatever the serializer wrote.
		/// </summary>
		void AddUtf8EncodingToXmlDeclaration(XmlDocument xmlDocument)
		{
			if (xmlDocument.FirstChild.OuterXml.StartsWith("<?xml"))
			{
				var decl = (XmlDeclaration)xmlDocument.FirstChild;
				decl.Encoding = "UTF-8";
			}
		}
	}
}
