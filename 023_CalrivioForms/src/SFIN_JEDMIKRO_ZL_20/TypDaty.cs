namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Kind of a date (meta data); the value the program uses elsewhere (datySkrajne).
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum TypDaty
    {
        datySkrajne,
    }
}
