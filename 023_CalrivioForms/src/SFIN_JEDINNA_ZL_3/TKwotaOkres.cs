namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TKwotaOkres
    {
        private bool rpFieldSpecified;
        private decimal rbField;
        private decimal rpField;

        [XmlIgnore]
        public bool RPSpecified
        {
            get
            {
                return this.rpFieldSpecified;
            }
            set
            {
                this.rpFieldSpecified = value;
            }
        }

        public decimal RB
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

        public decimal RP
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
