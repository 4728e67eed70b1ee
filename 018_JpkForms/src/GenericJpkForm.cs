/*
 * Holds a parsed JPK XML document whose header values are filled in by JpkFormCreator. It
 * validates the document and loads its schema from embedded XSD resources named by XmlSchema.
 * Subclasses can override HasPrintableVersion and GetPrintableDocument, and can build an HTML file
 * with GetPrintableDocumentByXSLT.
 */
using Jpk.Forms;
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace Jpk.Forms
{
	internal class GenericJpkForm : IJpkForm
	{
		/// <summary>
		/// Embedded XSD resource name chosen by JpkFormCreator.GetXmlSchema; null when the code and
		/// version pair is unknown, which Validate and GetXmlSchemaDocument treat as an unknown
		/// type.
		/// </summary>
		internal string XmlSchema { get; set; }

		public XmlDocument Document { get; set; }
		public string FormCode { get; set; }
		public string FormSystemCode { get; set; }
		public string SchemaVersion { get; set; }
		public string NIP { get; set; }
		public DateTime? DateCreated { get; set; }
		public DateTime? DateFrom { get; set; }
		public DateTime? DateTo { get; set; }
		public string CustomName { get; set; }

		public virtual bool HasPrintableVersion { get { return false; } }

		public string[] Validate()
		{
			// Without a schema name, a single message is returned in place of validation errors.
			if (this.XmlSchema == null)
				return new string[] { "Nie można sprawdzić dokumentu poniważ dokument ma nierozpozny typ. Wysyłka dokumentu nadal jest możliwa." };

			var validator = new XmlValidator();
			return validator.Validate(this.Document, XmlSchema);
		}

		public XmlDocument GetXmlSchemaDocument()
		{
			if (this.XmlSchema == null)
				return null;

			System.IO.Stream stream = null;
			try
			{
				stream = this.GetResourceStream(typeof(XSD.XSD), this.XmlSchema);
				var doc = new XmlDocument();
				doc.Load(stream);
				return doc;
			}
			catch
			{
				// Any failure, including a missing resource, yields null rather than an exception.
				return null;
			}
			finally
			{
				try { if (stream != null) stream.Close(); }
				catch { }
			}
		}

		public virtual string GetPrintableDocument(params string[] parameters)
		{
			return null;
		}

		protected string GetPrintableDocumentByXSLT(XmlDocument doc, string xsltFileName)
		{
			// The HTML goes to a temp path with .html appended, and the caller owns that file. The
			// intermediate XML copy is deleted after the transform.
			var tempDoc = Path.GetTempFileName();
			doc.Save(tempDoc);
			var resolver = new ResourcesXmlResolver(typeof(XSL.XSL));
			var printableName = Path.GetTempFileName() + ".html";
			using (var xsltReader = this.GetStylesheetFromResources(xsltFileName, resolver))
			{
				var settings = new XsltSettings(true, true);

				var xslt = new System.Xml.Xsl.XslCompiledTransform();
				xslt.Load(xsltReader, settings, resolver);
				var myXPathDoc = new System.Xml.XPath.XPathDocument(tempDoc);
				var writer = System.Xml.XmlWriter.Create(printableName);
				xslt.Transform(doc, null, writer, resolver);
				writer.Close();
				System.IO.File.Delete(tempDoc);
			}
			return printableName;
		}

		protected XmlReader GetStylesheetFromResources(string stylesheetName, ResourcesXmlResolver resolver)
		{
			return XmlReader.Create(
					resolver.GetEntity(new Uri("file:///" + stylesheetName), null, null) as System.IO.Stream);
		}

		protected System.IO.Stream GetResourceStream(Type type, string name)
		{
			return type.Assembly.GetManifestResourceStream(type, name);
		}
	}
}
