using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaMalaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaMalaWZlotych", IsNullable = false)]
    public class JednostkaMala
    {

        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych naglowekField;

        private object itemField;

        private object item1Field;

        private object item2Field;

        private ZestZmianWKapitaleJednostkaInna zestZmianWKapitaleJednostkaInnaField;

        private RachPrzeplywowJednostkaInna rachPrzeplywowJednostkaInnaField;

        private object item3Field;

        public JednostkaMala()
        {
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(BilansJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaMala", typeof(BilansJednostkaMala))]
        public object Item1
        {
            get
            {
                return this.item1Field;
            }
            set
            {
                this.item1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaInna", typeof(RZiSJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaMala", typeof(RZiSJednostkaMala))]
        public object Item2
        {
            get
            {
                return this.item2Field;
            }
            set
            {
                this.item2Field = value;
            }
        }

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitaleJednostkaInna
        {
            get
            {
                return this.zestZmianWKapitaleJednostkaInnaField;
            }
            set
            {
                this.zestZmianWKapitaleJednostkaInnaField = value;
            }
        }

        /// <remarks/>
        public RachPrzeplywowJednostkaInna RachPrzeplywowJednostkaInna
        {
            get
            {
                return this.rachPrzeplywowJednostkaInnaField;
            }
            set
            {
                this.rachPrzeplywowJednostkaInnaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaMala", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))]
        public object Item3
        {
            get
            {
                return this.item3Field;
            }
            set
            {
                this.item3Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaMalaWZlotych")]
    public class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna
    {

        private TInformacjaDodatkowa[] dodatkoweInformacjeIObjasnieniaField;

        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;

        public JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna()
        {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public TInformacjaDodatkowa[] DodatkoweInformacjeIObjasnienia
        {
            get
            {
                return this.dodatkoweInformacjeIObjasnieniaField;
            }
            set
            {
                this.dodatkoweInformacjeIObjasnieniaField = value;
            }
        }

        /// <remarks/>
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego
        {
            get
            {
                return this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
            }
            set
            {
                this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField = value;
            }
        }
    }
}
