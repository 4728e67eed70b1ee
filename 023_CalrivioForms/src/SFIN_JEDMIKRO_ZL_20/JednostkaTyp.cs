using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [XmlRootAttribute("Jednostka", Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable = false)]
    public class JednostkaTyp
    {

        private string nazwaInstytucjiField;

        private AdresTyp adresField;

        private KontaktTyp kontaktField;

        private string poziomField;

        private JednostkaTyp jednostkaField;

        private PracownikTyp pracownikField;

        public string NazwaInstytucji
        {
            get
            {
                return this.nazwaInstytucjiField;
            }
            set
            {
                this.nazwaInstytucjiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public AdresTyp Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public KontaktTyp Kontakt
        {
            get
            {
                return this.kontaktField;
            }
            set
            {
                this.kontaktField = value;
            }
        }

        public string Poziom
        {
            get
            {
                return this.poziomField;
            }
            set
            {
                this.poziomField = value;
            }
        }

        public JednostkaTyp Jednostka
        {
            get
            {
                return this.jednostkaField;
            }
            set
            {
                this.jednostkaField = value;
            }
        }

        public PracownikTyp Pracownik
        {
            get
            {
                return this.pracownikField;
            }
            set
            {
                this.pracownikField = value;
            }
        }
    }
}
