using System.Xml.Serialization;
using System;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotaOkresInformacjiDodatkowejZPodstawaPrawnaTys
    {

        private TKwotaInformacjiDodatkowejZPodstawaPrawnaTys rbField;

        private TKwotaInformacjiDodatkowejTys rpField;

        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawnaTys()
        {
        }

        public TKwotaInformacjiDodatkowejZPodstawaPrawnaTys RB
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

        public TKwotaInformacjiDodatkowejTys RP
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
