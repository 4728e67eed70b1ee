namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPozycjaSprawozdania))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotyPozycji
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private bool kwotaB1FieldSpecified;

        public TKwotyPozycji()
        {
        }

        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaB1Specified
        {
            get
            {
                return this.kwotaB1FieldSpecified;
            }
            set
            {
                this.kwotaB1FieldSpecified = value;
            }
        }
    }
}
