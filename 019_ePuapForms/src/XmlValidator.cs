/*
 * Validates an XmlDocument against a schema that is read from disk or from resources scoped by
 * XSD.XSD's namespace. It returns the messages of errors only and ignores warnings. The error list
 * is held on the instance and cleared on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace ePuap.Forms
{
    class XmlValidator
    {
        public string[] Validate(XmlDocument xml, string schemaFile)
        {
            xmlValidationErrorList.Clear();

            XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
            xmlSchemaSet.XmlResolver = new ResourcesXmlResolver(typeof(XSD.XSD));

            // schemaFile passes through ResourcesXmlResolver, so a bare file name works even when
            // it exists only as an embedded resource.
            xmlSchemaSet.Add(null, schemaFile);
            xml.Schemas = xmlSchemaSet;
            // Because a handler is passed, validation errors are collected instead of thrown, and
            // a valid document yields an empty array.
            xml.Validate(XmlReaderSettings_ValidationEventHandler);

            return xmlValidationErrorList.ToArray();
        }

        void XmlReaderSettings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            if (XmlSeverityType.Error.Equals(e.Severity))
            {
                xmlValidationErrorList.Add(e.Message);
            }
        }

        List<String> xmlValidationErrorList = new List<string>();
    }
}
