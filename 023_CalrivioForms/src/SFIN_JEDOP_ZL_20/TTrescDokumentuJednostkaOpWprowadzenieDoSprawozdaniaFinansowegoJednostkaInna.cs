/*
 * Holds the introduction section of the statement as a plain XML-serializable data class with no
 * logic of its own. Because the type is anonymous, XmlSerializer writes it inline under the
 * element that selects it, here the WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna choice of
 * TTrescDokumentuJednostkaOp.Item. Each property becomes a child element of the same name in the
 * form namespace.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Introduction to the statement (2.0 form): entity data (P_1), periods (P_2, P_3), the answers of the
    /// form (P_4, P_5, P_6, P_9), the accounting principles (P_7), the headcount (P_8) and the user's own
    /// positions (P_10).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13819/")]
    public class TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna
    {
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 p_1Field;
        private TZakresDatOpcjonalnych p_2Field;
        private TZakresDatSF p_3Field;
        /// <summary>
        /// P_4, P_8 and P_9 are value types with no matching Specified flag, so XmlSerializer
        /// always writes them; if they are never set they go out as 0. An sbyte only holds -128 to
        /// 127, so a larger value in the input fails deserialization.
        /// </summary>
        private sbyte p_4Field;
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 p_5Field;
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 p_6Field;
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 p_7Field;
        /// <summary>
        /// Decimal rather than an integer type, so a fractional value such as 2.5 survives the
        /// round trip.
        /// </summary>
        private decimal p_8Field;
        private sbyte p_9Field;
        private TPozycjaUzytkownika[] p_10Field;

        /// <summary>
        /// XmlSerializer writes elements in property declaration order, so reordering these
        /// properties changes the XML sequence.
        /// </summary>
        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1
        {
            get { return this.p_1Field; }
            set { this.p_1Field = value; }
        }

        public TZakresDatOpcjonalnych P_2
        {
            get { return this.p_2Field; }
            set { this.p_2Field = value; }
        }

        public TZakresDatSF P_3
        {
            get { return this.p_3Field; }
            set { this.p_3Field = value; }
        }

        public sbyte P_4
        {
            get { return this.p_4Field; }
            set { this.p_4Field = value; }
        }

        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5
        {
            get { return this.p_5Field; }
            set { this.p_5Field = value; }
        }

        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6
        {
            get { return this.p_6Field; }
            set { this.p_6Field = value; }
        }

        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7
        {
            get { return this.p_7Field; }
            set { this.p_7Field = value; }
        }

        public decimal P_8
        {
            get { return this.p_8Field; }
            set { this.p_8Field = value; }
        }

        public sbyte P_9
        {
            get { return this.p_9Field; }
            set { this.p_9Field = value; }
        }

        /// <summary>
        /// Items are written as repeated P_10 elements directly under the parent, with no wrapper;
        /// a null or empty array writes none.
        /// </summary>
        [XmlElement("P_10")]
        public TPozycjaUzytkownika[] P_10
        {
            get { return this.p_10Field; }
            set { this.p_10Field = value; }
        }
    }
}
