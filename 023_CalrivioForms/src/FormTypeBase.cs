/*
 * Maps an XML-serializable object to its schema document. The XmlType namespace on the object's
 * type and the subclass's SchemaVersion are looked up in SchemaCatalogue to get a file name. That
 * name is then loaded from a manifest resource scoped to the namespace of Calrivio.Forms.XSD.XSD.
 */
using System;
using System.Xml;

namespace Calrivio.Forms
{
    abstract class FormTypeBase
    {
        public abstract string FormSystemCode { get; }
        public abstract string SchemaVersion { get; }

        protected virtual string GetXmlNamespaceFromObject(object obj)
        {
            string targetNamespace = null;
            // Only an attribute declared on the runtime type itself counts, since inherit is
            // false; no attribute, or one with no Namespace, gives null.
            object[] customAttributes = obj.GetType().GetCustomAttributes(typeof(System.Xml.Serialization.XmlTypeAttribute), false);
            if (customAttributes != null && customAttributes.Length > 0)
            {
                targetNamespace = ((System.Xml.Serialization.XmlTypeAttribute)customAttributes[0]).Namespace;
            }
            return targetNamespace;
        }

        public virtual string GetXmlSchemaFile(object obj)
        {
            string xmlSchemaFile = null;
            string targetNamespace = GetXmlNamespaceFromObject(obj);
            if (targetNamespace != null)
            {
                xmlSchemaFile = SchemaCatalogue.GetSchemaFileFromNamespace(targetNamespace, this.SchemaVersion);
            }
            return xmlSchemaFile;
        }

        public virtual XmlDocument GetXmlSchemaDocument(object obj)
        {
            string schemaFile = this.GetXmlSchemaFile(obj);
            if (schemaFile == null)
            {
                // A missing schema is an error here, while the string overload below returns null
                // instead.
                throw new InvalidOperationException("Nie można odnaleźć schematu XML dla typu: " + obj.GetType().FullName);
            }
            return GetXmlSchemaDocument(schemaFile);
        }

        public virtual XmlDocument GetXmlSchemaDocument(string schemaName)
        {
            if (schemaName == null)
            {
                return null;
            }

            System.IO.Stream sr = null;
            try
            {
                sr = GetResourceStream(typeof(Calrivio.Forms.XSD.XSD), schemaName);
                XmlDocument doc = new XmlDocument();
                doc.Load(sr);
                return doc;
            }
            catch
            {
                // Any load failure returns null rather than an exception, including an unmatched
                // resource name that leaves sr null.
                return null;
            }
            finally
            {
                try
                {
                    if (sr != null)
                    {
                        sr.Close();
                    }
                }
                catch { }
            }
        }

        protected System.IO.Stream GetResourceStream(Type type, string name)
        {
            // The resource name is scoped by the namespace of type, so name must be the bare file
            // name.
            return type.Assembly.GetManifestResourceStream(type, name);
        }
    }
}
