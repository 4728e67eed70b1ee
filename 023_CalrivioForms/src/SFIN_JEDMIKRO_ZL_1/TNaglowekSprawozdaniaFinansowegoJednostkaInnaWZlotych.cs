using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych : TNaglowekSprawozdaniaFinansowego
    {

        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania kodSprawozdaniaField;

        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania wariantSprawozdaniaField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych()
        {
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania KodSprawozdania
        {
            get
            {
                return this.kodSprawozdaniaField;
            }
            set
            {
                this.kodSprawozdaniaField = value;
            }
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania WariantSprawozdania
        {
            get
            {
                return this.wariantSprawozdaniaField;
            }
            set
            {
                this.wariantSprawozdaniaField = value;
            }
        }
    }
}
