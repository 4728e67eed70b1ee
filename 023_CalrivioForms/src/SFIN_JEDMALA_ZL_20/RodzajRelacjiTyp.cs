namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Kind of a relation between documents (meta data); these forms set no value, the one member stands for "other".
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum RodzajRelacjiTyp
    {
        inny,
    }
}
