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
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 {
    
    private string p_6AField;
    
    private TZakresDatOpcjonalnych p_6BField;
    
    public string P_6A {
        get {
            return this.p_6AField;
        }
        set {
            this.p_6AField = value;
        }
    }
    
    public TZakresDatOpcjonalnych P_6B {
        get {
            return this.p_6BField;
        }
        set {
            this.p_6BField = value;
        }
    }
}
}
