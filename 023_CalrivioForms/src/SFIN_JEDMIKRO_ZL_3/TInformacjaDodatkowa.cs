namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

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
