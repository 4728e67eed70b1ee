using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace FenvoFen.Forms
{
    /// <summary>
    /// Validates a document against a schema set and collects the error messages. The error list
    /// is shared, so one instance must not validate two documents at once.
    /// </summary>
    internal class XmlValidator
    {
        private readonly List<string> xmlValidationErrorList = new List<string>();

        public string[] Validate(XmlDocument xml, XmlSchemaSet schemas)
        {
            xmlValidationErrorList.Clear();

            // This replaces any schema set the document already had.
            xml.Schemas = schemas;
            try
            {
                xml.Validate(new ValidationEventHandler(ValidationEventHandler));
            }
            catch (Exception exc)
            {
                // An exception stops validation; its message is reported with the errors collected
                // so far.
                xmlValidationErrorList.Add(exc.Message);
            }
            return xmlValidationErrorList.ToArray();
        }

        private void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            // Warnings are ignored; only errors are reported.
            if (e.Severity == XmlSeverityType.Error)
            {
                xmlValidationErrorList.Add(e.Message);
            }
        }
    }
}
