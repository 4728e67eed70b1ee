using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using Jpk.Gateway.IO;
using Jpk.Gateway.Services;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

#pragma warning disable 1591

namespace Jpk.Gateway.Internals.RestAPI {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-dokumenty.mf.gov.pl")]
    public enum InitUploadTypeDocumentType {
        
        /// <remarks/>
        JPK,
        
        /// <remarks/>
        JPKAH,
    }
}

#pragma warning restore 1591

namespace Jpk.Gateway {
    /// <summary>
    /// Klasa zapewnia niskopoziomowy interfejs do bezpośredniego przesyłu plików JPK do US oraz sprawdzenia statusu
    /// ich przetwarzania, bez walidacji formularza ani tworzenia pliku JPK. Często do wykonania tego zadania wystarczy
    /// wykorzystać wyłącznie poniższe dwie metody udostępniane przez klasę:
    /// <see cref="Jpk.Gateway.JPKGateway.SendFile"/> oraz <see cref="Jpk.Gateway.JPKGateway.CheckStatus"/>
    /// </summary>
    ///
    /// <example>
    /// Poniżej znajduje się przykład użycia metody <see cref="Jpk.Gateway.JPKGateway.SendFile"/> do wysłania pliku JPK:
    /// <code>
    ///// Poniżej użyto certyfikatu znajdującego się w pliku na dysku, ale można go pobrać skąd się chce.
    /// X509Certificate2 certyfikat = new X509Certificate2(certPath, certPass);
    /// 
    /// RSACryptoServiceProvider encryptionKey = new RSACryptoServiceProvider();
    /// encryptionKey.ImportParameters(new RSAParameters { Modulus = modulus, Exponent = exponent });
    /// 
    /// // DOMYSLNE USTAWIENIA TO TESTY; DLA PRODUKCJI NALEZY USTAWIC UseTestGateway NA false
    /// 
    /// JPKGateway jpkGate = new JPKGateway();
    ///
    /// JPKSendFileReceipt potwierdzenie = jpkGate.SendFile(plik_JPK, JPKDocumentTypeEnum.NormalCyclical, certyfikat, encryptionKey, reporter);
    /// 
    /// MessageBox.Show("Wysłano! Referencje: " + potwierdzenie.ReferenceNumber);
    /// 
    /// // Aby sprawdzic status przetwarzania i UPO użyj metody CheckStatus
    ///
    /// string upo = jpkGate.CheckStatus(potwierdzenie.ReferenceNumber).Upo;
    /// </code>
    /// </example>
    public class JPKGateway {

        private static Dictionary<string, Assembly> cachedAssemblies = new Dictionary<string, Assembly>();

        static JPKGateway() {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnEmbeddedAssemblyResolve);
        }

        private int maxFileChunkSize = 1024 * 1024 * 60;

        private static Assembly OnEmbeddedAssemblyResolve(object sender, ResolveEventArgs e) {
            Assembly result = null;

            string assemblyName = new AssemblyName(e.Name).Name;

            if (cachedAssemblies.ContainsKey(assemblyName)) {
                return cachedAssemblies[assemblyName];
            }

            try {
                using (Stream str = ResourcesHelper.GetEmbeddedStream(Assembly.GetExecutingAssembly(), typeof(EmbeddedResources), assemblyName + ".dll")) {
                    if (str != null) {
                        Assembly loadedAssembly = Assembly.Load(new BinaryReader(str).ReadBytes((int)str.Length));
                        cachedAssemblies[assemblyName] = loadedAssembly;
                        result = loadedAssembly;
                    }
                }
            } catch {
            }

            return result;
        }

        ///<summary>
        /// Konstruktor domyślny - ustawia UseTestGateway na prawdę.
        /// </summary>
        public JPKGateway() {
        }

        /// <summary>
        /// Ustala  maksymalny rozmiar pliku wysyłanego do US, domyślnie ustawiony na 60MB.
        /// </summary>
        public int MaxFileChunkSize {
            get { return this.maxFileChunkSize; }
            set { this.maxFileChunkSize = value; }
        }

        private bool useTestGateway = true;

        /// <summary>
        /// Określa czy plik JPK jest testowy (służący do testów), czy produkcyjny. Parametr określa czy użyć
        /// adresów testowych podanych przez US.
        /// </summary>
        public bool UseTestGateway {
            get { return this.useTestGateway; }
            set { this.useTestGateway = value; }
        }

        IDigitalSignatureContext digitalSignatureContext;

        /// <summary>
        /// Kontekst podpisu cyfrowego wywołujący użytkownika do podpisania danych. 
        /// </summary>
        public IDigitalSignatureContext DigitalSignatureContext {
            get { return this.digitalSignatureContext; }
            set { this.digitalSignatureContext = value; }
        }

        

        /// <summary>
        /// Wysyła zaszyfrowany plik JPK (<paramref name="jpkFile"/>) do US.
        /// </summary>
        /// <param name="jpkFile">Plik JPK do wysłania</param>
        /// <param name="jpkType">Typ dokumentu JPK</param>
        /// <param name="qualifiedCertificate">Certyfikat kwalifikowany używany do podpisania danych inicjujących wysyłkę</param>
        /// <param name="keyEncryption">Klucz RSA używany do szyfrowania danych</param>
        /// <param name="reporter">Klasa implementujące interfejs IProgressReporter</param>
        /// <example>
        /// Poniżej znajduje się przykład użycia metody <see cref="Jpk.Gateway.JPKGateway.SendFile"/> do wysłania pliku JPK:
        /// <code>
        ///// Poniżej użyto certyfikatu znajdującego się w pliku na dysku, ale można go pobrać skąd się chce.
        /// X509Certificate2 certyfikat = new X509Certificate2(certPath, certPass);
        /// 
        /// RSACryptoServiceProvider encryptionKey = new RSACryptoServiceProvider();
        /// encryptionKey.ImportParameters(new RSAParameters { Modulus = modulus, Exponent = exponent });
        /// 
        /// // DOMYSLNE USTAWIENIA TO TESTY; DLA PRODUKCJI NALEZY USTAWIC UseTestGateway NA false
        /// 
        /// JPKGateway jpkGate = new JPKGateway();
        /// 
        /// JPKSendFileReceipt potwierdzenie = jpkGate.SendFile(plik_JPK, JPKDocumentTypeEnum.NormalCyclical, certyfikat, encryptionKey, reporter);
        /// 
        /// MessageBox.Show("Wysłano! Referencje: " + potwierdzenie.ReferenceNumber);
        /// 
        /// // Aby sprawdzic status przetwarzania i UPO użyj metody CheckStatus
        ///
        /// string upo = jpkGate.CheckStatus(potwierdzenie.ReferenceNumber).Upo;
        /// </code>
        /// </example>
        public JPKSendFileReceipt SendFile(JPKFileData jpkFile, JPKDocumentTypeEnum jpkType, X509Certificate2 qualifiedCertificate, RSACryptoServiceProvider keyEncryption, IProgressReporter reporter) {
            Support.NugetPackageIntegrity.Check();

            JPKServiceAdapter serviceAdapter = new JPKServiceAdapter(this.maxFileChunkSize, this.useTestGateway);

            try {
                ProgressHelper.ReportMessage(reporter, "Formatowanie pliku JPK...");

                InitUploadData initUploadData = serviceAdapter.FormatData(new JPKFileData[] { jpkFile }, jpkType, keyEncryption);

                ProgressHelper.ReportMessage(reporter, "Podpisywanie ePOŚWIADCZENIA...");

                this.TryAcquireDigitalSignatureContext();

                XmlDocument signedInitUploadInfo;

                try {
                    signedInitUploadInfo = serviceAdapter.SignData(initUploadData, qualifiedCertificate);
                } catch (Exception e) {
                    throw new System.Security.Cryptography.CryptographicException("Zakończenie operacji na podpisie cyfrowym nie powiodło się", e);
                } finally {
                    this.TryReleasingDigitalSignatureContext();
                }


                ProgressHelper.ReportMessage(reporter, "Wysyłanie ePOŚWIADCZENIA do US...");

                string referenceNumber = serviceAdapter.SendSignedInitInfo(initUploadData, signedInitUploadInfo, reporter);

                return new JPKSendFileReceipt(signedInitUploadInfo, referenceNumber, initUploadData.GetSymmetricAlgorithm().Key);
            } catch (GatewayException e) {
                throw new ApplicationException(e.Message, e.InnerException);
            } catch (Exception e) {
                throw e;
            }

        }

        /// <summary>
        /// Sprawdza status przetworzenia JPK o wskazanym numerze referencyjnym (<paramref name="referenceNumber"/>)
        /// </summary>
        /// <param name="referenceNumber">Numer referencyjny pliku JPK</param>
        /// <returns>Status przetworzenia pliku JPK o wskazanym przez parametr <paramref name="referenceNumber"/>
        /// numerze referencyjnym</returns>
        public JPKStatus CheckStatus(string referenceNumber) {
            try {
                Support.NugetPackageIntegrity.Check();

                JPKServiceAdapter serviceAdapter = new JPKServiceAdapter(this.maxFileChunkSize, this.useTestGateway);

                return serviceAdapter.CheckStatus(referenceNumber);
            } catch (Exception e) {
                throw e;
            }
        }

        #region Metody pomocnicze

        private void TryAcquireDigitalSignatureContext() {
            if (this.digitalSignatureContext != null) {
                try {
                    this.digitalSignatureContext.AcquireContext();
                } catch { }
            }
        }

        private void TryReleasingDigitalSignatureContext() {
            if (this.digitalSignatureContext != null) {
                try {
                    this.digitalSignatureContext.ReleaseContext();
                } catch { }
            }
        }

        #endregion Metody pomocnicze

    }
}

namespace Jpk.Gateway {

    /// <summary>
    /// Struktura przedstawiająca potwierdzenie wysłania pliku JPK do US
    /// </summary>
    /// <remarks>
    /// Instancje tej klasy są zwracane z metody <see cref="JPKGateway.SendFile"/>
    /// </remarks>
    public class JPKSendFileReceipt {

        private XmlDocument initUploadDocumentSigned;
        private string referenceNumber;
        private byte[] aesKey;

        internal JPKSendFileReceipt(XmlDocument initUploadDocumentSigned, string referenceNumber, byte[] aesKey) {
            this.InitUploadDocumentSigned = initUploadDocumentSigned;
            this.ReferenceNumber = referenceNumber;
            this.AesKeyUsed = aesKey;
        }

        /// <summary>
        /// Dokument ePOŚWIADCZENIE podpisany przez podatnika.
        /// </summary>
        public XmlDocument InitUploadDocumentSigned {
            get { return this.initUploadDocumentSigned; }
            private set { this.initUploadDocumentSigned = value; }
        }

        /// <summary>
        ///  Unikalny identyfikator założony przez MF - nr referencyjny
        /// </summary>
        public string ReferenceNumber {
            get { return this.referenceNumber; }
            private set { this.referenceNumber = value; }
        }

        /// <summary>
        /// Klucz używany przy szyfrowaniu danych
        /// </summary>
        public byte[] AesKeyUsed {
            get { return this.aesKey; }
            private set { this.aesKey = value; }
        }

    }
}

namespace Jpk.Gateway {

    ///<summary>Struktura przedstawiająca kod oraz opis statusu przetwarzania<br/>przesłanego JPK</summary>
    public class JPKStatus {
        private string code,description,details,upo;
        private System.DateTime timestamp;

        ///<summary>Kod statusu z US</summary>
        public string Code { get { return code; } set { code=value; } }
        ///<summary>Opis statusu z US</summary>
        public string Description { get { return description; } set { description=value; } }
        ///<summary>Szczegóły statusu z US</summary>
        public string Details { get { return details; } set { details=value; } }

        ///<summary>UPO z US</summary>
        public string Upo { get { return upo; } set { upo=value; } }
        ///<summary>Kiedy otrzymano status z US</summary>
        public System.DateTime Timestamp { get { return timestamp; } set { timestamp=value; } }
    }
}

namespace Jpk.Gateway {

    /// <summary>
    /// Interfejs kontekstu podpisu cyfrowego.
    /// </summary>
    /// <remarks>
    /// Implementacje tego interfejsu są używane do wywoływania operacji na podpisie cyfrowym.
    /// Używany jest do trzymania np. otwartego obiektu Smarta.<br/>
    /// Implementacja powinna wywoływać użytkownika do zainicjalizowania podpisu np.: włóż smartcarda, podaj hasło PIN itp.
    /// </remarks>
    public interface IDigitalSignatureContext {
        /// <summary>
        /// Metoda jest wywoływana przed inicjalizacją podpisywania obiektem, aby jeszcze przed wyświetleniem okna
        /// z certyfikatem, użytkownik mógł zainicjalizować podpis i dokonać wyboru certyfikatu w jednym oknie bez wyświetlania
        /// dodatkowych.
        /// </summary>
        void AcquireContext();
        /// <summary>
        /// Metoda jest wywoływana po zakończeniu podpisywania, gdy nie są już potrzebne żadne zasoby.
        /// </summary>
        void ReleaseContext();
    }
}

namespace Jpk.Gateway {
    /// <summary>
    /// Interfejs używany do komunikowania progresu przesyłania do GUI.
    /// </summary>
    /// <remarks>
    /// Użytkownik musi zaimplementować tę klasę, aby umożliwić klasie JPKGateway informowanie
    /// o postępie pracy np. w oknie postępu.
    /// </remarks>
    public interface IProgressReporter {

        /// <summary>
        /// Wywoływany w momencie rozpoczęcia pracy kompontentu.
        /// </summary>
        /// <param name="liczbaKrokow">Ilość kroków tyle razy będzie wywoływana metoda ReportProgress()</param>
        void ReportStartWork(int liczbaKrokow);
        /// <summary>
        /// Wystąpiła zmiana postępów prac.
        /// </summary>
        /// <param name="kroki">Ile aktualne kroki</param>
        void ReportProgress(int kroki);
        /// <summary>
        /// Wysyłanie wiadomości od równległego wątku do głównego.
        /// </summary>
        void ReportMessage(string wiadomosc);
        /// <summary>
        /// Wywoływany w momencie zakończenia pracy komponentu
        /// </summary>
        void ReportEndWork();
        /// <summary>
        /// Użytkownik anulował wysyłanie.
        /// </summary>
        bool IsCancellationPending();        
    }

}

#pragma warning disable 1591

namespace Jpk.Gateway {
    public enum JPKDocumentTypeEnum {
        NormalCyclical,
        Control,
        Normal = NormalCyclical,
        Test = Control,
    };
}

#pragma warning restore 1591
