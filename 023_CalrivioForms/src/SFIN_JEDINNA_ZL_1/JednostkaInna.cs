namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "JednostkaInnaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZ" +
        "lotych", IsNullable = false)]
    public class JednostkaInna
    {
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych naglowekField;

        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowegoField;

        private BilansJednostkaInna bilansField;

        private RZiSJednostkaInna rZiSField;

        private ZestZmianWKapitaleJednostkaInna zestZmianWKapitaleField;

        private RachPrzeplywowJednostkaInna rachPrzeplywowField;

        private JednostkaInnaDodatkoweInformacjeIObjasnieniaJednstkaInna dodatkoweInformacjeIObjasnieniaJednstkaInnaField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych Naglowek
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

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego
        {
            get
            {
                return this.wprowadzenieDoSprawozdaniaFinansowegoField;
            }
            set
            {
                this.wprowadzenieDoSprawozdaniaFinansowegoField = value;
            }
        }

        public BilansJednostkaInna Bilans
        {
            get
            {
                return this.bilansField;
            }
            set
            {
                this.bilansField = value;
            }
        }

        public RZiSJednostkaInna RZiS
        {
            get
            {
                return this.rZiSField;
            }
            set
            {
                this.rZiSField = value;
            }
        }

        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitale
        {
            get
            {
                return this.zestZmianWKapitaleField;
            }
            set
            {
                this.zestZmianWKapitaleField = value;
            }
        }

        public RachPrzeplywowJednostkaInna RachPrzeplywow
        {
            get
            {
                return this.rachPrzeplywowField;
            }
            set
            {
                this.rachPrzeplywowField = value;
            }
        }

        public JednostkaInnaDodatkoweInformacjeIObjasnieniaJednstkaInna DodatkoweInformacjeIObjasnieniaJednstkaInna
        {
            get
            {
                return this.dodatkoweInformacjeIObjasnieniaJednstkaInnaField;
            }
            set
            {
                this.dodatkoweInformacjeIObjasnieniaJednstkaInnaField = value;
            }
        }
    }
}
