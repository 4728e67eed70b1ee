/*
 * Groups the four P_1 parts that identify the organisation. The parent's P_1 property holds one
 * instance, and XmlSerializer writes each non-null property as a child element named like the
 * property.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Name, seat and legal form of the organisation, its NIP (P_1C) and its other number (P_1D).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13819/")]
    public class TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1
    {
        private TNazwaSiedziba p_1AField;
        /// <summary>
        /// P_1B wraps an Items array whose entries may be a TFormaPrawna, a string or an sbyte.
        /// They are told apart by the element name FormaPrawna, InneNazwa or InneWybor.
        /// </summary>
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1P_1B p_1BField;
        private string p_1CField;
        private string p_1DField;

        public TNazwaSiedziba P_1A
        {
            get { return this.p_1AField; }
            set { this.p_1AField = value; }
        }

        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1P_1B P_1B
        {
            get { return this.p_1BField; }
            set { this.p_1BField = value; }
        }

        public string P_1C
        {
            get { return this.p_1CField; }
            set { this.p_1CField = value; }
        }

        public string P_1D
        {
            get { return this.p_1DField; }
            set { this.p_1DField = value; }
        }
    }
}
