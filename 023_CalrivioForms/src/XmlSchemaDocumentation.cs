using System;
using System.Xml;

namespace Calrivio.Forms
{
    /// <summary>
    /// This class extracts documentation from xml schema file of specified element.
    /// </summary>
    public class XmlSchemaDocumentation
    {
        /// <summary>
        /// Either field may be null, and then every lookup returns null.
        /// </summary>
        private XmlDocument _xmlSchemaDocument = null;
        private string _xmlElementName = null;

        /// <summary>
        /// Constructs new instance of <see cref="XmlSchemaDocumentation"/>.
        /// </summary>
        /// <param name="xmlSchemaDocument"><see cref="XmlDocument"/> of xml schema file.</param>
        /// <param name="xmlElementName">Name of element from xml schema file in which search for element documentation.</param>
        public XmlSchemaDocumentation(XmlDocument xmlSchemaDocument,string xmlElementName)
        {
            this._xmlSchemaDocument = xmlSchemaDocument;
            this._xmlElementName = xmlElementName;
        }

        /// <summary>
        /// Name of element from xml schema file in which search for element documentation.
        /// </summary>
        public string ParentXmlElementName
        {
            get { return this._xmlElementName; }
        }

        /// <summary>
        /// Gets <see cref="String"/> documentation of element from xml schema file for element with specified name.
        /// </summary>
        /// <param name="elementName">Name of element for which find and returns its documentation.</param>
        public string GetElementDescriptionFromXmlSchema(string elementName)
        {
            // Returns null when no match is found or the query fails; errors are swallowed.
            string desc = null;

            if (this._xmlSchemaDocument != null && this._xmlElementName != null)
            {
                // Finds the named child element anywhere below the parent element declaration,
                // then reads its first documentation text.
                string s0 = "//xs:element[@name = '" + this._xmlElementName + "']";
                // Names are joined into the XPath unescaped; a quote in a name makes the query
                // invalid and the result null.
                string s1 = "//xs:element[@name = '" + elementName + "']";
                string s2 = "/xs:annotation/xs:documentation";

                string xPath = s0 + s1 + s2;

                try
                {
                    // The xs prefix is bound to the XML Schema namespace for the query.
                    XmlNamespaceManager nsm = new XmlNamespaceManager(this._xmlSchemaDocument.NameTable);
                    nsm.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");
                    XmlElement el = this._xmlSchemaDocument.SelectSingleNode(xPath, nsm) as XmlElement;
                    if (el != null)
                    {
                        desc = el.InnerText;
                    }
                }
                catch {}
            }

            return desc;
        }
    }
}
