/*
 * Restricts TAdresPolski1.KodKraju to one value, so XmlSerializer can only write or read PL there.
 */
namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Country code of a Polish address.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
    public enum TAdresPolski1KodKraju
    {
        /// <summary>
        /// PL has value 0, so a TAdresPolski1 whose KodKraju is never set still serializes as PL.
        /// </summary>
        PL,
    }
}
