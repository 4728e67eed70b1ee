namespace ePuap.Gateway.WS {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
    public class DokumentTyp : System.ComponentModel.INotifyPropertyChanged {
        private string nazwaPlikuField;
        private string typPlikuField;
        private byte[] zawartoscField;

        public DokumentTyp() {
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string nazwaPliku {
            get {
                return nazwaPlikuField;
            }

            set {
                nazwaPlikuField = value;
                RaisePropertyChanged(IntegrityGuard.ak(648277953));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string typPliku {
            get {
                return typPlikuField;
            }

            set {
                typPlikuField = value;
                RaisePropertyChanged(IntegrityGuard.ak(648277968));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 2)]
        public byte[] zawartosc {
            get {
                return zawartoscField;
            }

            set {
                zawartoscField = value;
                RaisePropertyChanged(IntegrityGuard.ak(648276001));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
