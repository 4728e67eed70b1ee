namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Adres", Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IsNullable=false)]
    public partial class AdresTyp {

        private string kodPocztowyField;

        private string pocztaField;

        private string miejscowoscField;

        private UlicaTyp ulicaField;

        private string budynekField;

        private string lokalField;

        private string skrytkaPocztowaField;

        private string krajField;

        private string tERCField;

        private string sIMCField;

        private string uLICField;

        private string wojewodztwoField;

        private string powiatField;

        private string gminaField;

        private string uwagiField;

        /// <remarks/>
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }

        /// <remarks/>
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }

        /// <remarks/>
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }

        /// <remarks/>
        public UlicaTyp Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }

        /// <remarks/>
        public string Budynek {
            get {
                return this.budynekField;
            }
            set {
                this.budynekField = value;
            }
        }

        /// <remarks/>
        public string Lokal {
            get {
                return this.lokalField;
            }
            set {
                this.lokalField = value;
            }
        }

        /// <remarks/>
        public string SkrytkaPocztowa {
            get {
                return this.skrytkaPocztowaField;
            }
            set {
                this.skrytkaPocztowaField = value;
            }
        }

        /// <remarks/>
        public string Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }

        /// <remarks/>
        public string TERC {
            get {
                return this.tERCField;
            }
            set {
                this.tERCField = value;
            }
        }

        /// <remarks/>
        public string SIMC {
            get {
                return this.sIMCField;
            }
            set {
                this.sIMCField = value;
            }
        }

        /// <remarks/>
        public string ULIC {
            get {
                return this.uLICField;
            }
            set {
                this.uLICField = value;
            }
        }

        /// <remarks/>
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }

        /// <remarks/>
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }

        /// <remarks/>
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }

        /// <remarks/>
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
	}
}
