namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZlotych", AnonymousType=true)]
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_10 {
    
    private string p_10AField;
    
    private bool p_10BField;
    
    public string P_10A {
        get {
            return this.p_10AField;
        }
        set {
            this.p_10AField = value;
        }
    }
    
    public bool P_10B {
        get {
            return this.p_10BField;
        }
        set {
            this.p_10BField = value;
        }
    }

        private string p_10CField;

        public string P_10C {
            get {
                return this.p_10CField;
            }
            set {
                this.p_10CField = value;
            }
        }
    }
}
