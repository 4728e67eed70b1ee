/*
 * Holds the accounting principles as four lists of text entries, and the parent's P_5 property
 * references one instance.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Accounting principles: policy (P_5A), valuation of assets and liabilities (P_5B), the
    /// financial result (P_5C) and the way the statement is drawn up (P_5D).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13819/")]
    public class TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5
    {
        private string[] p_5AField;
        private string[] p_5BField;
        private string[] p_5CField;
        private string[] p_5DField;

        /// <summary>
        /// Each XmlElement array is flattened, so every string becomes its own P_5A element
        /// directly under P_5 with no wrapper, and a null or empty array writes nothing. The same
        /// holds for P_5B, P_5C and P_5D, and on reading the repeated elements of one name are
        /// collected into the matching array.
        /// </summary>
        [XmlElement("P_5A")]
        public string[] P_5A
        {
            get { return this.p_5AField; }
            set { this.p_5AField = value; }
        }

        [XmlElement("P_5B")]
        public string[] P_5B
        {
            get { return this.p_5BField; }
            set { this.p_5BField = value; }
        }

        [XmlElement("P_5C")]
        public string[] P_5C
        {
            get { return this.p_5CField; }
            set { this.p_5CField = value; }
        }

        [XmlElement("P_5D")]
        public string[] P_5D
        {
            get { return this.p_5DField; }
            set { this.p_5DField = value; }
        }
    }
}
