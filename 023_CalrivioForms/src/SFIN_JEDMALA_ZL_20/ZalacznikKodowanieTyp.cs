namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Encoding of an attachment; these forms set no value, the one member stands for "other".
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public enum ZalacznikKodowanieTyp
    {
        inny,
    }
}
