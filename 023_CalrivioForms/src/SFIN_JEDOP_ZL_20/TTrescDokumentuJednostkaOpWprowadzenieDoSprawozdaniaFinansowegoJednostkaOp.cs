/*
 * Serializable data holder for the introduction section. XmlSerializer maps each property to a
 * child element of the same name in the form's namespace, and because the type is anonymous it
 * appears only nested inside its parent element. A null reference property is left out of the
 * output, while the value-type properties are always written.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Introduction to the statement of a non-governmental organisation (2.0 form): the organisation
    /// (P_1), periods (P_2, P_3), going concern (P_4), accounting principles (P_5), headcount (P_6),
    /// audit (P_7) and the user's own positions (P_8).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13819/")]
    public class TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp
    {
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 p_1Field;
        private TZakresDatOpcjonalnych p_2Field;
        private TZakresDatSF p_3Field;
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 p_4Field;
        private TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 p_5Field;
        /// <summary>
        /// P_6 and P_7 are value types with no companion Specified flag, so they are always
        /// serialized, as 0 when never set, and a missing element on reading leaves them at 0.
        /// </summary>
        private decimal p_6Field;
        private sbyte p_7Field;
        private TPozycjaUzytkownika[] p_8Field;

        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 P_1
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

        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 P_4
        {
            get { return this.p_4Field; }
            set { this.p_4Field = value; }
        }

        public TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 P_5
        {
            get { return this.p_5Field; }
            set { this.p_5Field = value; }
        }

        public decimal P_6
        {
            get { return this.p_6Field; }
            set { this.p_6Field = value; }
        }

        public sbyte P_7
        {
            get { return this.p_7Field; }
            set { this.p_7Field = value; }
        }

        /// <summary>
        /// XmlElement with no wrapper makes each array item a separate P_8 sibling element. A null
        /// or empty array writes none, and on reading the consecutive P_8 elements are gathered
        /// into the array.
        /// </summary>
        [XmlElement("P_8")]
        public TPozycjaUzytkownika[] P_8
        {
            get { return this.p_8Field; }
            set { this.p_8Field = value; }
        }
    }
}
