using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Threading;

namespace Calrivio.Forms
{
	/// <summary>
	/// Represents class for creating XmlDocument from specified object of type T
	/// and creating object of type T from XmlDocument.
	/// </summary>
	/// <remarks>
	/// Inherits from <see cref="IXmlCreator"/>.
	/// </remarks>
	/// <typeparam name="T">Type of object that will be serialized/deserialized.</typeparam>
	public class XmlCreator<T> : IXmlCreator
	{
		/// <summary>
		/// Stores <see cref="XmlSerializer"/> object used to serialize/deserialize XML.
		/// </summary>
		private XmlSerializer _serializer = null;
		/// <summary>
		/// Set once the serializer exists; Create waits on it so a background build is never used
		/// half-made.
		/// </summary>
		private ManualResetEvent _serInitToken = null;

		/// <summary>
		/// Constructs new instance of <see cref="XmlCreator{T}"/>.
		/// </summary>
		/// <param name="asyncInit"> Determines whether to create the serializer
		/// in the background.</param>
		public XmlCreator(bool asyncInit)
		{
			_serInitToken = new ManualResetEvent(false);
			// Builds the serializer inline when background start is not asked for or the thread
			// pool refuses the work item.
			if (!asyncInit || !ThreadPool.QueueUserWorkItem(this.threaded_Init))
				threaded_Init(null);
		}

		/// <summary>
		/// Builds the XmlSerializer for T, which can be slow, then signals waiting callers through
		/// the reset event.
		/// </summary>
		private void threaded_Init(object data)
		{
			_serializer = new XmlSerializer(typeof(T));
			_serInitToken.Set();
		}


		/// <summary>
		/// Creates XmlDocument with specified object of type T.
		/// </summary>
		/// <param name="document">Object of type T to serialize.</param>
		/// <param name="schemaVersion">Version of form that determines xml schema name, namespace and prefix.</param>
		/// <returns>Created document.</returns>
		public XmlDocument Create(T document,string schemaVersion)
		{
			// Waits up to 2000 ms for the background build; on timeout it builds a second
			// serializer here rather than fail.
			if (!_serInitToken.WaitOne(2000, false))
				threaded_Init(null);

			XmlDocument xmlDocument = new XmlDocument();
			// Serializes through a temp file first; if any file step throws, the catch repeats the
			// whole job in memory.
			string tempFileName = Path.GetTempFileName();

			try
			{
				using (FileStream fs = File.Open(tempFileName, FileMode.OpenOrCreate))
				{
					_serializer.Serialize(fs, document);
					fs.Position = 0;

					using (XmlReader xmlRdr = XmlReader.Create(fs))
					{
						xmlDocument.Load(xmlRdr);	

						// The order matters: the declaration is fixed first, then prefixes, then
						// schemaLocation, which relies on the root namespace.
						ChangeEncodingIfNecessary(xmlDocument);
						AdjustNsAndPrefix(xmlDocument, schemaVersion);
						SetSchemaLocation(xmlDocument, schemaVersion);
						
						xmlRdr.Close();
					}

					fs.Close();
				}

				// The temp file is deleted only on success; if an earlier step throws, the file is
				// left behind.
				File.Delete(tempFileName);
			}
			catch
			{
				// The fallback starts from the same xmlDocument object, so Load replaces whatever
				// a failed first attempt left in it.
				using (MemoryStream ms = new MemoryStream())
				{
					_serializer.Serialize(ms, document);
					ms.Position = 0;

					using (XmlReader xmlRdr = XmlReader.Create(ms))
					{
						xmlDocument.Load(xmlRdr);
						ChangeEncodingIfNecessary(xmlDocument);
						AdjustNsAndPrefix(xmlDocument, schemaVersion);
						SetSchemaLocation(xmlDocument, schemaVersion);
						xmlRdr.Close();
					}

					ms.Close();
				}
			}

			return xmlDocument;
		}


		/// <summary>
		/// Deserializes <see cref="XmlDocument"/> into object of type T.
		/// </summary>
		/// <param name="document">Document to be deserialized.</param>
		/// <returns>Object of type T.</returns>
		public T Create(XmlDocument document)
		{
			// Same wait-or-build rule as the serializing Create.
			if (!_serInitToken.WaitOne(2000, false))
				threaded_Init(null);

			T t = default(T);
			// A null document gives default(T), which is null for reference types.
			if(document != null)
			{
				string tempFileName = Path.GetTempFileName();

				try
				{
					using (FileStream fs = File.Open(tempFileName, FileMode.OpenOrCreate))
					{
						document.Save(fs);						
						fs.Position = 0;

						t = (T)_serializer.Deserialize(fs);

						fs.Close();
					}

					File.Delete(tempFileName);
				}
				catch
				{
					// The in-memory retry also runs when deserializing itself failed, so bad XML
					// throws from here instead.
					using (MemoryStream ms = new MemoryStream())
					{
						document.Save(ms);
						ms.Position = 0;
						t = (T)_serializer.Deserialize(ms);
						ms.Close();
					}
				}
			}

			return t;
		}

		/// <summary>
		/// Deserializes <see cref="XmlDocument"/> into object of type T.
		/// </summary>
		/// <param name="xml"><see cref="XmlDocument"/> to be deserialized.</param>
		/// <returns>Object of type T.</returns>
		/// <remarks>
		/// Similar method to <see cref="Create(XmlDocument)"/>, but returns <see cref="Object"/>
		/// Needed for implementation of <see cref="IXmlCreator"/>.
		/// </remarks>
		public Object DeserializeXml(XmlDocument xml)
		{
			return this.Create(xml);
		}

		/// <summary>
		/// Serializes <see cref="Object"/> into <see cref="XmlDocument"/>.
		/// </summary>
		/// <param name="obj"><see cref="Object"/> to be serialized.</param>
		/// <param name="schemaVersion">Version of form that determines xml schema name, namespace and prefix.</param>
		/// <returns><see cref="XmlDocument"/>.</returns>
		/// <remarks>
		/// Needed for implementation of <see cref="IXmlCreator"/>.
		/// </remarks>
		public XmlDocument SerializeObject(Object obj, string schemaVersion)
		{
			// Throws InvalidCastException when obj is not a T.
			return this.Create((T)obj, schemaVersion);
		}


		#region private methods

		private void ChangeEncodingIfNecessary(XmlDocument doc)
		{
			// Only a document that starts with an XML declaration gets its encoding forced to
			// UTF-8; otherwise nothing changes.
			if (doc.FirstChild.OuterXml.StartsWith("<?xml version=\"1.0\""))
				((XmlDeclaration)doc.FirstChild).Encoding = "UTF-8";
		}

		/// <summary>
		/// For each namespace the catalogue knows a prefix for, declares it on the root and moves
		/// matching elements onto that prefix.
		/// </summary>
		private void AdjustNsAndPrefix(XmlDocument doc, string schemaVersion)
		{
			List<string> lstNamespaceInXmlSchema = new List<string>();
			// Collects every distinct element namespace in document order; attribute namespaces
			// are not gathered.
			AddNodeNamespace(doc.DocumentElement, lstNamespaceInXmlSchema);

			foreach (string nsInLst in lstNamespaceInXmlSchema)
			{
				SchemaInformation schemaInformation = SchemaCatalogue.GetSchemaInformationFromNamespace(nsInLst, schemaVersion);
                if (schemaInformation != null && !string.IsNullOrEmpty(schemaInformation.XmlNamespacePrefix))
				{
					doc.DocumentElement.SetAttribute("xmlns:" + schemaInformation.XmlNamespacePrefix, nsInLst);

					// The namespace is put into the XPath text unescaped, so a URI holding a
					// single quote breaks the query.
					string ndsB = "descendant::*[namespace-uri() = '" + nsInLst + "']";
					XmlNodeList ndsToProcess = doc.SelectNodes(ndsB);

					foreach (XmlElement el in ndsToProcess)
					{
						el.Prefix = schemaInformation.XmlNamespacePrefix;
						// Removes the default xmlns declaration these elements carried, now that
						// they use the prefix.
						el.RemoveAttribute("xmlns");
					}
				}
			}
		}

		/// <summary>
		/// Sets xsi:schemaLocation only from the root element's namespace, and only when the
		/// catalogue has an entry for it.
		/// </summary>
		private void SetSchemaLocation(XmlDocument doc, string schemaVersion)
		{
			string nsCurrent = doc.DocumentElement.NamespaceURI;
			if (!string.IsNullOrEmpty(nsCurrent))
			{
				SchemaInformation schemaInformation = SchemaCatalogue.GetSchemaInformationFromNamespace(nsCurrent, schemaVersion);
				if (schemaInformation != null)
				{
					doc.DocumentElement.SetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance", schemaInformation.SchemaLocation);
				}
			}
		}

		/// <summary>
		/// Recursive depth-first walk over element children only; the list keeps each namespace
		/// once.
		/// </summary>
		private void AddNodeNamespace(XmlElement element, List<string> lstNamespaceInXmlSchema)
		{
			if (!string.IsNullOrEmpty(element.NamespaceURI) && !lstNamespaceInXmlSchema.Contains(element.NamespaceURI))
				lstNamespaceInXmlSchema.Add(element.NamespaceURI);

			foreach (XmlNode childNode in element.ChildNodes)
			{
				if (childNode.NodeType == XmlNodeType.Element)
				{
					AddNodeNamespace((XmlElement)childNode, lstNamespaceInXmlSchema);
				}
			}
		}

		#endregion
	}
}
