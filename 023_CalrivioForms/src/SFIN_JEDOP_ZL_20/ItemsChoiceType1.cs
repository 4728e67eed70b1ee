namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Names of the elements held in the Items of a contact (KontaktTyp).
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IncludeInSchema=false)]
    public enum ItemsChoiceType1
    {
        Email,
        URIKontakt,
        Telefon,
        InnyKontakt,
        Faks,
    }
}
