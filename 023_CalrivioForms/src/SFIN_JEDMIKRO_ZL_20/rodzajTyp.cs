namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Kind of the content of a document; the values the program uses elsewhere.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public enum rodzajTyp
    {
        EDYTOWALNA,
        inny,
    }
}
