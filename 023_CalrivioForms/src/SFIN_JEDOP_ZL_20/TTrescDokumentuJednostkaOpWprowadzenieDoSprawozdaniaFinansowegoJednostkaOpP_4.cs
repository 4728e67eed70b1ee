namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Going concern: whether the activity is continued (P_4A), whether there are threats to it
    /// (P_4B) and their description (P_4C).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13819/")]
    public class TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4
    {
        private sbyte p_4AField;
        private sbyte p_4BField;
        private string p_4CField;

        public sbyte P_4A
        {
            get { return this.p_4AField; }
            set { this.p_4AField = value; }
        }

        public sbyte P_4B
        {
            get { return this.p_4BField; }
            set { this.p_4BField = value; }
        }

        public string P_4C
        {
            get { return this.p_4CField; }
            set { this.p_4CField = value; }
        }
    }
}
