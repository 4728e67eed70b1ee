using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace FenvoFen.Forms
{
    /// <summary>
    /// The members of the TW document that the form classes set and the base part calls: form
    /// type, names, schema, dates read from the document and the printable file.
    /// </summary>
    internal abstract partial class BaseTW1_x_Form
    {
        public string FormName
        {
            get { return _formName; }
            protected set { _formName = value; }
        }

        public string FormDescription
        {
            get { return _formDescription; }
            protected set { _formDescription = value; }
        }

        protected void SetFormType(IETwDocumentFormType formType)
        {
            _formType = formType;
        }

        /// <summary>
        /// Builds the schema object of this version's document, as written by the form class.
        /// </summary>
        internal abstract object CreateEmptyDocumentObject();

        /// <summary>
        /// Reads the issue date of the writ as its creation date; a writ names no period, so
        /// DateFrom and DateTo stay null.
        /// </summary>
        protected virtual void OnDocumentChanged()
        {
            _dateCreated = null;
            if (_document == null)
                return;

            XmlElement issueDate = _document.SelectSingleNode("//*[local-name()='DataWystawienia']") as XmlElement;
            DateTime date;
            if (issueDate != null && DateTime.TryParseExact(issueDate.InnerText, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                _dateCreated = date;
        }

        /// <summary>
        /// Loads the embedded schema of the form type; includes and imports are resolved from the
        /// XSD resources too. Null when the form type names no schema.
        /// </summary>
        protected XmlSchemaSet GetXmlSchema()
        {
            FenvoFenDocumentFormType formType = _formType as FenvoFenDocumentFormType;
            if (formType == null || formType.XmlSchemaFile == null)
                return null;

            XmlSchemaSet schemas = new XmlSchemaSet();
            schemas.XmlResolver = new EasyXmlResolver(typeof(XSD.XSD));
            schemas.Add(null, formType.XmlSchemaFile);
            return schemas;
        }

        /// <summary>
        /// The printable version of a writ is its XML, saved to a temporary file whose path is
        /// returned; the caller owns deleting it.
        /// </summary>
        protected virtual string GetPrintableDocument(XmlDocument document)
        {
            string fileName = Path.GetTempFileName() + ".xml";
            document.Save(fileName);
            return fileName;
        }
    }
}
