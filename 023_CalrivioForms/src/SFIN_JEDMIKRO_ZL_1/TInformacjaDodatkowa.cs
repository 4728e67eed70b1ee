using System.Xml.Serialization;


namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TInformacjaDodatkowa
    {

        private string opisField;

        private TZalacznik plikField;

        public TInformacjaDodatkowa()
        {
        }

        public string Opis
        {
            get
            {
                return this.opisField;
            }
            set
            {
                this.opisField = value;
            }
        }

        public TZalacznik Plik
        {
            get
            {
                return this.plikField;
            }
            set
            {
                this.plikField = value;
            }
        }
    }
}
