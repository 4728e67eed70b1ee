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
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_11 {
    
    private string[] p_11AField;
    
    private string[] p_11BField;
    
    private string[] p_11CField;
    
    private string[] p_11DField;
    
    private string[] p_11EField;
    
    private string[] p_11FField;
    
    [System.Xml.Serialization.XmlElementAttribute("P_11A")]
    public string[] P_11A {
        get {
            return this.p_11AField;
        }
        set {
            this.p_11AField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_11B")]
    public string[] P_11B {
        get {
            return this.p_11BField;
        }
        set {
            this.p_11BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_11C")]
    public string[] P_11C {
        get {
            return this.p_11CField;
        }
        set {
            this.p_11CField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_11D")]
    public string[] P_11D {
        get {
            return this.p_11DField;
        }
        set {
            this.p_11DField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_11E")]
    public string[] P_11E {
        get {
            return this.p_11EField;
        }
        set {
            this.p_11EField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_11F")]
    public string[] P_11F {
        get {
            return this.p_11FField;
        }
        set {
            this.p_11FField = value;
        }
    }

        private string[] p_11GField;

        [System.Xml.Serialization.XmlElementAttribute("P_11G")]
        public string[] P_11G {
            get {
                return this.p_11GField;
            }
            set {
                this.p_11GField = value;
            }
        }
    }
}
