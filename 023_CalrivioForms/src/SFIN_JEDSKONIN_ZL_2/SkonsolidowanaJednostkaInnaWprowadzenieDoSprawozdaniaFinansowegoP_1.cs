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
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 {
    
    private TNazwaSiedziba p_1AField;
    
    private string p_1BField;
    
    private string p_1CField;
    
    public TNazwaSiedziba P_1A {
        get {
            return this.p_1AField;
        }
        set {
            this.p_1AField = value;
        }
    }
    
    public string P_1B {
        get {
            return this.p_1BField;
        }
        set {
            this.p_1BField = value;
        }
    }
    
    public string P_1C {
        get {
            return this.p_1CField;
        }
        set {
            this.p_1CField = value;
        }
    }

        private string p_1DField;

        public string P_1D {
            get {
                return this.p_1DField;
            }
            set {
                this.p_1DField = value;
            }
        }
    }
}
