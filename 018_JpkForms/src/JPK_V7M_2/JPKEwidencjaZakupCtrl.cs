using System;
using System.Xml.Serialization;

namespace Jpk.Forms.JPK_V7M_2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public partial class JPKEwidencjaZakupCtrl {
        
        private string liczbaWierszyZakupowField;

        private decimal podatekNaliczonyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszyZakupow {
            get {
                return this.liczbaWierszyZakupowField;
            }
            set {
                this.liczbaWierszyZakupowField = value;
            }
        }
        
        /// <remarks/>
        public decimal PodatekNaliczony {
            get {
                return this.podatekNaliczonyField;
            }
            set {
                this.podatekNaliczonyField = value;
            }
        }
    }
}
