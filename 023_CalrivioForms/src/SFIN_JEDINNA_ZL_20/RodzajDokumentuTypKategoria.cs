namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Category of a document kind (meta data); these forms set no value, the one member stands for "other".
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum RodzajDokumentuTypKategoria
    {
        inny,
    }
}
