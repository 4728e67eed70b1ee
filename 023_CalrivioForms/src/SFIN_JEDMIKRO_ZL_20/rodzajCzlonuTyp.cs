namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Kind of a part of a name (person data); these forms set no value, the one member stands for "other".
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    public enum rodzajCzlonuTyp
    {
        inny,
    }
}
