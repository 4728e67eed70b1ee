/*
 * Lists the legal-form codes an entity may carry, and maps each C# member to the exact text
 * written to and read from XML.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Legal form of the entity, by its code.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
    public enum TFormaPrawna
    {
        /// <summary>
        /// Members without XmlEnum serialize under their own name, as FI and FR do here.
        /// </summary>
        FI,
        FR,
        /// <summary>
        /// XmlEnum gives the XML text. C# names cannot start with a digit, hence the Item prefix,
        /// and "00" keeps its leading zero as text.
        /// </summary>
        [XmlEnum("00")]
        Item00,
        [XmlEnum("15")]
        Item15,
        [XmlEnum("16")]
        Item16,
        [XmlEnum("17")]
        Item17,
        [XmlEnum("18")]
        Item18,
        [XmlEnum("19")]
        Item19,
        [XmlEnum("20")]
        Item20,
        [XmlEnum("21")]
        Item21,
        [XmlEnum("22")]
        Item22,
        [XmlEnum("24")]
        Item24,
        [XmlEnum("26")]
        Item26,
        [XmlEnum("34")]
        Item34,
        [XmlEnum("39")]
        Item39,
        [XmlEnum("40")]
        Item40,
        [XmlEnum("42")]
        Item42,
        [XmlEnum("48")]
        Item48,
        [XmlEnum("55")]
        Item55,
        [XmlEnum("72")]
        Item72,
        [XmlEnum("73")]
        Item73,
        [XmlEnum("74")]
        Item74,
        /// <summary>
        /// Codes are text, not numbers, so 76A and 76B are separate values.
        /// </summary>
        [XmlEnum("76A")]
        Item76A,
        [XmlEnum("76B")]
        Item76B,
        [XmlEnum("79")]
        Item79,
        [XmlEnum("80")]
        Item80,
        [XmlEnum("85")]
        Item85,
        OG,
        PA,
    }
}
