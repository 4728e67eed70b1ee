using System.Xml.Serialization;
namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TIdentyfikatorPodmiotu
    {

        private string itemField;

        private ItemChoiceType itemElementNameField;

        public TIdentyfikatorPodmiotu()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute("CALRIVIO", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NIP", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
}
