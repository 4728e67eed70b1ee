namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public class TSiedziba
    {
        private string wojewodztwoField;
        private string powiatField;
        private string gminaField;
        private string miejscowoscField;

        [XmlElement(DataType="token")]
        public string Wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Powiat
        {
            get
            {
                return this.powiatField;
            }
            set
            {
                this.powiatField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Gmina
        {
            get
            {
                return this.gminaField;
            }
            set
            {
                this.gminaField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }
    }
}
