/*
 * Abstract base for TW document forms: it holds an XmlDocument with its dates, type and names, and
 * leaves conversion between XML and a typed object to subclasses. Assigning Document always calls
 * OnDocumentChanged, so anything derived from the XML can follow the new content. Validation
 * checks Document against the schema from GetXmlSchema. Printable output is produced only when
 * HasPrintableVersion is true; that is false here and overridden by subclasses. The dates and form
 * type have only getters in this part, so they are assigned elsewhere in the class.
 */
using System;
using System.Xml;
using System.Xml.Schema;




namespace FenvoFen.Forms
{
    /// <summary>
    /// This class represents abstract TW document
    /// </summary>
    internal abstract partial class BaseTW1_x_Form : IETwDocumentForm
    {
        private DateTime? _dateCreated;
        private DateTime? _dateFrom;
        private DateTime? _dateTo;
        private IETwDocumentFormType _formType;
        private XmlDocument _document;
        private string _customName;
        private string _formName;
        private string _formDescription;

        #region IETwDocumentForm

        /// <summary>
        /// Subclasses turn the current Document into their typed object model.
        /// </summary>
        public abstract Object DeserializeDocumentToObject();

        /// <summary>
        /// Subclasses replace Document with the serialized form of o, going through the Document
        /// setter.
        /// </summary>
        public abstract void SerializeObjectToDocument(Object o);
        #region properties

        public DateTime? DateCreated
        {
            get { return _dateCreated; }
        }

        /// <returns>The date of period start.</returns>
        public DateTime? DateFrom
        {
            get { return _dateFrom; }
        }

        /// <returns>The date of period end.</returns>
        public DateTime? DateTo
        {
            get { return _dateTo; }
        }

        /// <returns>The document type.</returns>
        public IETwDocumentFormType FormType
        {
            get { return this._formType; }
        }

        /// <returns>The contained xml document.</returns>
        public XmlDocument Document
        {
            get { return this._document; }
            // OnDocumentChanged runs after the field is stored, including for null, so the handler
            // sees the new value.
            set
            {
                this._document = value;
                OnDocumentChanged();
            }
        }

        /// <returns>The custom name for this document.</returns>
        public string CustomName
        {
            get { return _customName; }
            set { _customName = value; }
        }

        #endregion

        /// <summary>
        /// Indicates whether a printable version exists.
        /// </summary>
        ///<returns>True if a printable version exists.</returns>
        public virtual bool HasPrintableVersion
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Validades the contained document
        /// </summary>
        public string[] Validate()
        {
            // With no schema the caller gets a one-element message array rather than an exception,
            // so the result is never null here.
            if (GetXmlSchema() == null)
            {
                return new string[] { "No schema instance to call validate on..." };
            }
            var validator = new XmlValidator();
            return validator.Validate(this.Document, GetXmlSchema());
        }

        /// <summary>
        /// args is not used. When HasPrintableVersion is false the result is null; otherwise the
        /// work goes to the overload that takes the XmlDocument.
        /// </summary>
        public virtual string GetPrintableDocument(params string[] args)
        {
            if (this.HasPrintableVersion)
            {
                return GetPrintableDocument(this.Document);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Internal instance methods

        /// <summary>
        /// Fields start as null; derived constructors set the form type and names.
        /// </summary>
        protected BaseTW1_x_Form() { }



        #endregion
    }

}
