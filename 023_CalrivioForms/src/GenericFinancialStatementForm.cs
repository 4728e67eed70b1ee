/*
 * Wraps one statement's XML document and answers questions about it by searching the document
 * itself. The header dates and the NIP are read by element local name, so the answers need no
 * deserialization. Schema codes and the schema come from the form type. Turning the document into
 * objects and back goes through the XML creator. That creator must be assigned before either
 * conversion is called, and serializing replaces the held document.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Calrivio.Forms
{
    /// <summary>
    /// A statement of one form type held as its XML document. The document is turned into the
    /// form's objects and back by the XML creator the form type gives it.
    /// </summary>
    public abstract class GenericFinancialStatementForm : IFinancialStatementForm
    {
        /// <summary>
        /// Set once by the constructor; every code, schema and version this form reports comes from
        /// it.
        /// </summary>
        protected IFinancialStatementFormType formType;
        /// <summary>
        /// Stays null until assigned or produced by SerializeObjectToDocument; the element readers
        /// below treat a null document as "no value".
        /// </summary>
        private XmlDocument document;
        private string customName;
        /// <summary>
        /// Needed by both conversion methods; while it is unset, calling either one throws a
        /// NullReferenceException.
        /// </summary>
        private IXmlCreator xmlCreator;

        protected GenericFinancialStatementForm(IFinancialStatementFormType type)
        {
            this.formType = type;
        }

        public XmlDocument Document
        {
            get { return this.document; }
            set { this.document = value; }
        }

        public IXmlCreator XmlCreator
        {
            get { return this.xmlCreator; }
            set { this.xmlCreator = value; }
        }

        public DateTime? DateFrom
        {
            get { return this.GetDate("OkresOd"); }
        }

        public DateTime? DateTo
        {
            get { return this.GetDate("OkresDo"); }
        }

        public DateTime? DateCreated
        {
            get { return this.GetDate("DataSporzadzenia"); }
        }

        public string FormCode
        {
            get { return this.formType.FormCode; }
        }

        public string FormSystemCode
        {
            get { return this.formType.FormSystemCode; }
        }

        public string SchemaVersion
        {
            get { return this.formType.SchemaVersion; }
        }

        /// <summary>
        /// The NIP of the entity from the introduction of the statement.
        /// </summary>
        public string NIP
        {
            // Gives the trimmed text of the first P_1C element, or null when there is no document
            // or no such element.
            get { return this.GetElementText("P_1C"); }
        }

        public string CustomName
        {
            get { return this.customName; }
            set { this.customName = value; }
        }

        public IFinancialStatementFormType FormType
        {
            get { return this.formType; }
        }

        /// <summary>
        /// Validates the document against the main schema of the form type; gives the errors
        /// found, none for a valid document.
        /// </summary>
        public string[] Validate()
        {
            // Builds a new validator on each call, so no validation state carries over between
            // calls.
            return new XmlValidator().Validate(this.document, this.formType.XmlSchemaDocumentMain);
        }

        public abstract FinancialStatementData GetFinancialStatementData();

        public XmlDocument GetXmlSchemaDocument()
        {
            return this.formType.GetXmlSchemaDocument(this.formType.XmlSchemaDocumentMain);
        }

        public object DeserializeDocumentToObject()
        {
            return this.xmlCreator.DeserializeXml(this.document);
        }

        public void SerializeObjectToDocument(object data)
        {
            // Replaces the held document outright, so any earlier edits made directly to the XML
            // are lost.
            this.document = this.xmlCreator.SerializeObject(data, this.formType.SchemaVersion);
        }

        public abstract FormServiceBase CreateFormService();

        private XmlElement GetElement(string localName)
        {
            if (this.document == null || this.document.DocumentElement == null)
            {
                return null;
            }
            // The local-name() test matches whatever the element's namespace or prefix is. The
            // search runs from the root over the whole tree and keeps the first match in document
            // order.
            return this.document.DocumentElement.SelectSingleNode("//*[local-name() = '" + localName + "']") as XmlElement;
        }

        private string GetElementText(string localName)
        {
            XmlElement element = this.GetElement(localName);
            return element == null ? null : element.InnerText.Trim();
        }

        private DateTime? GetDate(string localName)
        {
            string text = this.GetElementText(localName);
            DateTime date;
            // Parsing uses the invariant culture, so the machine's regional settings do not change
            // the result. Missing, empty or unparsable text gives null instead of an exception.
            if (!string.IsNullOrEmpty(text) && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }
    }
}
