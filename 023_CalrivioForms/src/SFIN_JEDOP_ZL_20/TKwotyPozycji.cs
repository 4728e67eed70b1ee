namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/"), XmlInclude(typeof(TPozycjaSprawozdania))]
    public class TKwotyPozycji
    {
        private bool kwotaB1FieldSpecified;
        private decimal kwotaB1Field;
        private decimal kwotaAField;
        private decimal kwotaBField;

        [XmlIgnore]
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
    }
}
