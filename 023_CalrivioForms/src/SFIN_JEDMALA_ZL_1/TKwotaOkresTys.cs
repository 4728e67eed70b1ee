namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1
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
    public class TKwotaOkresTys
    {

        private string rbField;

        private string rpField;

        public TKwotaOkresTys()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string RB
        {
            get
            {
                return this.rbField;
            }
            set
            {
                this.rbField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string RP
        {
            get
            {
                return this.rpField;
            }
            set
            {
                this.rpField = value;
            }
        }
    }
}
