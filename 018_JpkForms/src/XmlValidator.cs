/*
 * Validates an XmlDocument against a named schema loaded through ResourcesXmlResolver and returns
 * the error messages; warnings are dropped.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace Jpk.Forms
{
	public class XmlValidator
	{
		public string[] Validate(XmlDocument xml, string schemaFile)
		{
			// The list belongs to the instance and is cleared here, so each result holds only that
			// call's errors.
			xmlValidationErrorList.Clear();
			var schemas = new XmlSchemaSet();
			schemas.XmlResolver = new ResourcesXmlResolver(typeof(XSD.XSD));

			var set = new XmlReaderSettings();
			// The resolver turns the file name into a path beside the assembly or, failing that,
			// an embedded XSD resource.
			schemas.Add(null, schemaFile);
			xml.Schemas = schemas;
			xml.Validate(XmlReaderSettings_ValidationEventHandler);
			
			return xmlValidationErrorList.ToArray();
		}

		List<string> xmlValidationErrorList = new List<string>();

		void XmlReaderSettings_ValidationEventHandler(object sender, ValidationEventArgs e)
		{
			
			if (e.Severity == XmlSeverityType.Error)
			{
				xmlValidationErrorList.Add(e.Message);
			}
		}
	}
}
