namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TKwotaInformacjiDodatkowej
    {
        private bool kwotaBFieldSpecified;
        private decimal kwotaCField;
        private bool kwotaCFieldSpecified;
        private decimal kwotaAField;
        private decimal kwotaBField;

        [XmlIgnore]
        public bool KwotaBSpecified
        {
            get
            {
                return this.kwotaBFieldSpecified;
            }
            set
            {
                this.kwotaBFieldSpecified = value;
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

        public decimal KwotaC
        {
            get
            {
                return this.kwotaCField;
            }
            set
            {
                this.kwotaCField = value;
            }
        }

        [XmlIgnore]
        public bool KwotaCSpecified
        {
            get
            {
                return this.kwotaCFieldSpecified;
            }
            set
            {
                this.kwotaCFieldSpecified = value;
            }
        }
    }
}
