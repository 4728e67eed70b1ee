/*
 * Validates an XML document against one schema loaded through ResourcesXmlResolver and returns the
 * error messages as an array.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace Calrivio.Forms
{
	class XmlValidator
	{
		private List<string> xmlValidationErrorList = new List<string>();

		public string[] Validate(XmlDocument xml, string schemaFile)
		{
			// The list is shared across calls, so it is cleared first, and one instance must not
			// validate two documents at once.
			xmlValidationErrorList.Clear();

			XmlSchemaSet xss = new XmlSchemaSet();
			xss.XmlResolver = new ResourcesXmlResolver(typeof(Calrivio.Forms.XSD.XSD));

			// Add the schema to the collection.    
			xss.Add(null, schemaFile);
			// This replaces the schema set on the caller's document.
			xml.Schemas = xss;
			try
			{
				xml.Validate(new ValidationEventHandler(XmlReaderSettings_ValidationEventHandler));
			}
			catch (Exception exc)
			{
				xmlValidationErrorList.Add(exc.Message);
			}
			return xmlValidationErrorList.ToArray();
		}

		private void XmlReaderSettings_ValidationEventHandler(object sender, ValidationEventArgs e)
		{
			// Warnings are dropped; only errors reach the result.
			if (e.Severity == XmlSeverityType.Error)
			{
				xmlValidationErrorList.Add(e.Message);
			}
		}
	}
}
