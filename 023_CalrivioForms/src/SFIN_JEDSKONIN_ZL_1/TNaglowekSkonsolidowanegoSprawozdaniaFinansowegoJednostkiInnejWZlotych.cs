namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotych : TNaglowekSprawozdaniaFinansowego {
        
        private TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychKodSprawozdania kodSprawozdaniaField;
        
        private TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychWariantSprawozdania wariantSprawozdaniaField;
        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychKodSprawozdania KodSprawozdania {
            get {
                return this.kodSprawozdaniaField;
            }
            set {
                this.kodSprawozdaniaField = value;
            }
        }
        public TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychWariantSprawozdania WariantSprawozdania {
            get {
                return this.wariantSprawozdaniaField;
            }
            set {
                this.wariantSprawozdaniaField = value;
            }
        }
    }
}
