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
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 : TZakresDatSF {
    
    private string[] p_7AField;
    
    private TZakresDatSF[] p_7BField;
    
    [System.Xml.Serialization.XmlElementAttribute("P_7A")]
    
    public string[] P_7A {
        get {
            return this.p_7AField;
        }
        set {
            this.p_7AField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_7B")]
    
    public TZakresDatSF[] P_7B {
        get {
            return this.p_7BField;
        }
        set {
            this.p_7BField = value;
        }
    }
}
}
