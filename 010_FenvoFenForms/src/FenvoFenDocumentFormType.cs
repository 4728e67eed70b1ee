/*
 * Holds one catalogue entry's codes, root namespace, schema file name and the factory that builds
 * its form class. Description, CreateEmptyForm and CreateForm each call the factory, so every call
 * works on a new form instance. CreateEmptyForm fills the new form from the empty object that
 * CreateEmptyDocumentObject builds, while CreateForm assigns the XML document it is given.
 */
using System;
using System.Xml;

namespace FenvoFen.Forms
{
    /// <summary>
    /// One entry of the form type catalogue: codes, the root namespace that identifies its
    /// documents, its embedded schema and the form class that handles it.
    /// </summary>
    internal sealed class FenvoFenDocumentFormType : IETwDocumentFormType
    {
        private readonly Func<IETwDocumentFormType, BaseTW1_x_Form> _formFactory;

        internal FenvoFenDocumentFormType(string formCode, string formSystemCode, string schemaVersion,
            string xmlNamespace, string xmlSchemaFile, Func<IETwDocumentFormType, BaseTW1_x_Form> formFactory)
        {
            FormCode = formCode;
            FormSystemCode = formSystemCode;
            SchemaVersion = schemaVersion;
            XmlNamespace = xmlNamespace;
            XmlSchemaFile = xmlSchemaFile;
            _formFactory = formFactory;
        }

        public string FormCode { get; private set; }

        public string FormSystemCode { get; private set; }

        public string SchemaVersion { get; private set; }

        internal string XmlNamespace { get; private set; }

        internal string XmlSchemaFile { get; private set; }

        public string Description
        {
            // Builds a whole new form on every read only to return that form's FormDescription.
            get { return _formFactory(this).FormDescription; }
        }

        public IETwDocumentForm CreateEmptyForm(string customName)
        {
            BaseTW1_x_Form form = _formFactory(this);
            form.CustomName = customName;
            // Runs after CustomName is set, and passes the form's empty document object to
            // SerializeObjectToDocument.
            form.SerializeObjectToDocument(form.CreateEmptyDocumentObject());
            return form;
        }

        public IETwDocumentForm CreateForm(string customName, XmlDocument xml)
        {
            BaseTW1_x_Form form = _formFactory(this);
            form.CustomName = customName;
            form.Document = xml;
            return form;
        }
    }
}
