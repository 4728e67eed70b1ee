using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{

    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
    [XmlRootAttribute("Kontakt", Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IsNullable = false)]
    public class KontaktTyp
    {
        [System.Xml.Serialization.XmlElementAttribute("Faks", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("InnyKontakt", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("URIKontakt", typeof(string), DataType = "anyURI")]
        [System.Xml.Serialization.XmlElementAttribute("Telefon", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Email", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        private string[] itemsField;

        private ItemsChoiceType1[] itemsElementNameField;
    }
}
