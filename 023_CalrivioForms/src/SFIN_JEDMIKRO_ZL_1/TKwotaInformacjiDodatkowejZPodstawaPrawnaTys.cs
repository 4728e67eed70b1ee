using System.Xml.Serialization;
namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TKwotaInformacjiDodatkowejZPodstawaPrawnaTys
    {

        private TKwotaInformacjiDodatkowejTys kwotaField;

        private TPodstawaPrawna podstawaPrawnaField;

        public TKwotaInformacjiDodatkowejZPodstawaPrawnaTys()
        {
        }

        public TKwotaInformacjiDodatkowejTys Kwota
        {
            get
            {
                return this.kwotaField;
            }
            set
            {
                this.kwotaField = value;
            }
        }

        public TPodstawaPrawna PodstawaPrawna
        {
            get
            {
                return this.podstawaPrawnaField;
            }
            set
            {
                this.podstawaPrawnaField = value;
            }
        }
    }
}
