/*
 * Keeps each taxpayer's declarations in folders. Every operation reads the record from the
 * repository, changes its folder and date fields, and writes it back with UpdateTaxDeclaration.
 * Signing takes two steps: SignAndPackageTaxDeclaration builds the signed bytes and a
 * TaxDeclarationData in memory, and SaveData stores them. SendTaxDeclaration then needs the record
 * in Signed with those bytes, a form type the catalog accepts online, and a license before it
 * calls the proxy. MoveToBin records PreviousFolder, which RestoreFromBin needs and then clears.
 * MoveToArchive, MoveToDrafts, MoveToImported and Delete check the current folder and throw
 * InvalidOperationException for any other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.FinancialDepartmentProxy;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Deklaracje podatnika w folderach: zaimportowana lub robocza jest podpisywana (Podpisane),
    /// podpisana wysyłana bramką e-Deklaracje (Wysłane, a odrzucona przez bramkę - Błędne).
    /// Usunąć można tylko deklarację z kosza; z kosza wraca ona do folderu, z którego tam trafiła.
    /// </summary>
    public class TaxDeclarationController : ITaxDeclarationController
    {
        private readonly ITaxDeclarationRepository repository;
        private readonly IDigitalSignatureProvider digitalSignatureProvider;
        private readonly ITaxDeclarationConstructor constructor;
        private readonly FinanceDepartmentProxy proxy;
        private readonly ILicenseManager licenseManager;
        /// <summary>
        /// Created here rather than passed in. SendTaxDeclaration uses it to check that a
        /// declaration's form type is sent online.
        /// </summary>
        private readonly ITaxDeclarationFormTypeCatalog catalog = new TaxDeclarationFormTypeCatalog();

        /// <summary>
        /// All five dependencies are required, and a null one throws ArgumentNullException naming
        /// it. The other methods therefore use the fields without null checks.
        /// </summary>
        public TaxDeclarationController(ITaxDeclarationRepository repository, IDigitalSignatureProvider digitalSignatureProvider,
            ITaxDeclarationConstructor constructor, FinanceDepartmentProxy proxy, ILicenseManager licenseManager)
        {
            if (repository == null) throw new ArgumentNullException("repository");
            if (digitalSignatureProvider == null) throw new ArgumentNullException("digitalSignatureProvider");
            if (constructor == null) throw new ArgumentNullException("constructor");
            if (proxy == null) throw new ArgumentNullException("proxy");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");

            this.repository = repository;
            this.digitalSignatureProvider = digitalSignatureProvider;
            this.constructor = constructor;
            this.proxy = proxy;
            this.licenseManager = licenseManager;
        }

        public List<TaxDeclarationSummary> GetTaxDeclarationSummariesFromFolder(Folder folder, TaxPayer taxPayer)
        {
            return repository.GetTaxDeclarationsFromFolder(folder, taxPayer);
        }

        public Dictionary<Folder, int> GetTaxDeclarationCountInFolders(TaxPayer taxPayer)
        {
            return repository.GetTaxDeclarationCountInFolders(taxPayer);
        }

        /// <summary>
        /// Copies the stored declaration field by field into a summary. An unknown id gives null
        /// instead of an exception. The XML, the signed bytes and TaxDeclarationData are not
        /// copied, and a new field on TaxDeclaration that summaries should show must be added here.
        /// </summary>
        public TaxDeclarationSummary GetTaxDeclarationSummaryById(int id)
        {
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            if (taxDeclaration == null)
                return null;
            return new TaxDeclarationSummary()
            {
                Id = taxDeclaration.Id,
                TaxPayerID = taxDeclaration.TaxPayerID,
                NIP = taxDeclaration.NIP,
                CustomName = taxDeclaration.CustomName,
                TaxDeclarationType = taxDeclaration.TaxDeclarationType,
                Amount = taxDeclaration.Amount,
                Folder = taxDeclaration.Folder,
                ImportDate = taxDeclaration.ImportDate,
                SignDate = taxDeclaration.SignDate,
                SendDate = taxDeclaration.SendDate,
                ConfirmDate = taxDeclaration.ConfirmDate,
                CertyficateSerialNumber = taxDeclaration.CertyficateSerialNumber,
                SignerFullName = taxDeclaration.SignerFullName,
                ReferenceNumber = taxDeclaration.ReferenceNumber,
                StatusNumber = taxDeclaration.StatusNumber,
                StatusDescription = taxDeclaration.StatusDescription,
                IsXmlValid = taxDeclaration.IsXmlValid,
            };
        }

        public TaxDeclaration GetTaxDeclarationById(int id)
        {
            return repository.GetTaxDeclarationById(id);
        }

        /// <summary>
        /// The constructor throws on a null form and files the result in Drafts. That folder is
        /// overridden to Imported before the record is added. taxPayer is dereferenced, so it must
        /// not be null.
        /// </summary>
        public TaxDeclaration CreateTaxDeclaration(ITaxDeclarationForm taxDeclarationForm, string customName, TaxPayer taxPayer)
        {
            TaxDeclaration taxDeclaration = constructor.ConstructTaxDeclaration(taxDeclarationForm, customName);
            taxDeclaration.TaxPayerID = taxPayer.Id;
            taxDeclaration.Folder = Folder.Imported;
            repository.AddTaxDeclaration(taxDeclaration);
            return taxDeclaration;
        }

        public void Add(TaxDeclaration taxDeclaration)
        {
            repository.AddTaxDeclaration(taxDeclaration);
        }

        public void Update(TaxDeclaration taxDeclaration)
        {
            repository.UpdateTaxDeclaration(taxDeclaration);
        }

        /// <summary>
        /// Typ deklaracji i chwila nadania nazwy, np. "TW-1 2024-05-06 10:15".
        /// </summary>
        public string GetPattern(string taxDeclarationType)
        {
            // Local time at minute precision, so two names made for the same type within one
            // minute are equal.
            return taxDeclarationType + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// Deklaracja z folderu zaimportowanych lub roboczych, podpisana podpisem XAdES; nic nie jest
        /// jeszcze zapisane. Z innego folderu - <see cref="ArgumentException"/>.
        /// </summary>
        public TaxDeclarationData SignAndPackageTaxDeclaration(int id, X509Certificate2 certificate, bool isTestSign)
        {
            if (certificate == null) throw new ArgumentNullException("certificate");

            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            // Only Imported or Drafts can be signed. Any other folder throws ArgumentException
            // naming "id".
            if (taxDeclaration.Folder != Folder.Imported && taxDeclaration.Folder != Folder.Drafts)
                throw new ArgumentException("Podpisać można tylko deklarację z folderu zaimportowanych lub roboczych.", "id");
            // A second read of the same record is kept as stored. Nothing in this method changes
            // it, and the Rollback delegate below writes that object back.
            TaxDeclaration stored = repository.GetTaxDeclarationById(id);

            // Signs the unsigned form document with the certificate, passing null as the third
            // argument.
            XmlDocument signed = digitalSignatureProvider.SignDocumentXades(taxDeclaration.XmlTaxDeclaration, certificate, null);
            // Serializes the signed document to bytes. SendTaxDeclaration sends exactly these
            // bytes and refuses a record whose SignTaxDeclaration is null.
            using (MemoryStream stream = new MemoryStream())
            {
                signed.Save(stream);
                taxDeclaration.SignTaxDeclaration = stream.ToArray();
            }
            taxDeclaration.SignDate = DateTime.Now;
            taxDeclaration.CertyficateSerialNumber = certificate.SerialNumber;
            // SubjectName.Name is the certificate's whole distinguished name, not only the
            // signer's personal name.
            taxDeclaration.SignerFullName = certificate.SubjectName.Name;
            // The folder changes only in memory here. The repository keeps the old folder until
            // SaveData is called with the returned data.
            taxDeclaration.Folder = Folder.Signed;

            // An existing TaxDeclarationData, for example one attached during import, is reused so
            // its field values stay with the record. Otherwise a new one is made.
            TaxDeclarationData data = taxDeclaration.TaxDeclarationData ?? new TaxDeclarationData();
            data.TaxDeclarationType = taxDeclaration.TaxDeclarationType;
            // SendTaxDeclaration reads this flag to choose the test gateway.
            data.IsTestSign = isTestSign;
            data.TaxDeclaration = taxDeclaration;
            // Calling Rollback stores the separately read record through UpdateTaxDeclaration.
            data.Rollback = () => repository.UpdateTaxDeclaration(stored);
            taxDeclaration.TaxDeclarationData = data;
            return data;
        }

        public void SaveData(TaxDeclarationData data)
        {
            // A missing data object or a missing declaration in it throws ArgumentException naming
            // "data".
            if (data == null || data.TaxDeclaration == null)
                throw new ArgumentException("Brak deklaracji do zapisania.", "data");
            repository.UpdateTaxDeclaration(data.TaxDeclaration);
        }

        /// <summary>
        /// Niepodpisanej deklaracji ani deklaracji formularza, którego nie przyjmuje bramka, nie
        /// wysyła (<see cref="FormatException"/>); bez licencji na jej formularz -
        /// <see cref="InvalidLicenseException"/>. Deklaracja podpisana dla bramki testowej idzie do niej.
        /// </summary>
        public void SendTaxDeclaration(int id)
        {
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            // Both conditions must hold. A record in Signed without signed bytes is rejected like
            // an unsigned one.
            if (taxDeclaration.Folder != Folder.Signed || taxDeclaration.SignTaxDeclaration == null)
                throw new FormatException("Wysłać można tylko podpisaną deklarację.");
            // Returns the highest available version of the type, or null when the catalog does not
            // know it. A null result and a form the gateway does not accept both throw
            // FormatException.
            ITaxDeclarationFormType formType = catalog.GetFormType(taxDeclaration.TaxDeclarationType);
            if (formType == null || !formType.SupportedForOnlineProcessing)
                throw new FormatException("Deklaracji " + taxDeclaration.TaxDeclarationType + " nie wysyła się bramką e-Deklaracje.");
            if (!licenseManager.IsFormTypeLicensed(taxDeclaration.TaxDeclarationType))
                throw new InvalidLicenseException("Brak licencji na wysyłanie deklaracji " + taxDeclaration.TaxDeclarationType + ".");

            // Only a loaded record that carries TaxDeclarationData with IsTestSign set goes to the
            // test gateway. Without that data it goes to the regular one.
            bool testGateway = taxDeclaration.TaxDeclarationData != null && taxDeclaration.TaxDeclarationData.IsTestSign;
            GatewayAnswer answer = proxy.SendDocument(taxDeclaration.SignTaxDeclaration, testGateway);

            taxDeclaration.SendDate = DateTime.Now;
            taxDeclaration.ReferenceNumber = answer.ReferenceNumber;
            taxDeclaration.StatusNumber = answer.Status;
            taxDeclaration.StatusDescription = answer.StatusDescription;
            // Any status of 400 or more files the record in Error. For example, 400 goes to Error
            // while 200 or 399 goes to Sent. The reference number and status are stored in both
            // cases.
            taxDeclaration.Folder = answer.Status >= 400 ? Folder.Error : Folder.Sent;
            // Saved only after the proxy returns. If SendDocument throws, nothing is recorded and
            // the record stays in Signed.
            repository.UpdateTaxDeclaration(taxDeclaration);
        }

        /// <summary>
        /// Numer referencyjny dokumentu to jego identyfikator zapisany w Base64. Gdy bramka nie wydała
        /// (jeszcze) UPO, wyjątek podaje jej status.
        /// </summary>
        public XmlDocument GetDeliveryNote(byte[] documentId)
        {
            if (documentId == null) throw new ArgumentNullException("documentId");
            // The identifier bytes are sent as Base64. For example, the bytes 1, 2, 3 become
            // "AQID".
            GatewayAnswer answer = proxy.RequestUPO(Convert.ToBase64String(documentId));
            // An answer is accepted only when it has the UPO-issued status and a UPO document. Any
            // other status, including a UPO that is not ready yet, throws
            // InvalidOperationException carrying the gateway's status and description.
            if (answer.Status != GatewayAnswer.UpoIssuedStatus || answer.Upo == null)
                throw new InvalidOperationException("Bramka nie wydała UPO: " + answer.Status + " " + answer.StatusDescription);
            return answer.Upo;
        }

        public void MoveToBin(int id)
        {
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            // There is no folder check, so a record in any folder can be binned. The folder it
            // came from is kept for RestoreFromBin.
            taxDeclaration.PreviousFolder = taxDeclaration.Folder;
            taxDeclaration.Folder = Folder.Bin;
            repository.UpdateTaxDeclaration(taxDeclaration);
        }

        public void RestoreFromBin(int id)
        {
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            // Checks only PreviousFolder, not that the record is in Bin. It throws
            // ApplicationException when the folder of origin is unknown.
            if (!taxDeclaration.PreviousFolder.HasValue)
                throw new ApplicationException("Nie wiadomo, z którego folderu deklaracja trafiła do kosza.");
            taxDeclaration.Folder = taxDeclaration.PreviousFolder.Value;
            // Cleared, so a second restore without a new MoveToBin throws.
            taxDeclaration.PreviousFolder = null;
            repository.UpdateTaxDeclaration(taxDeclaration);
        }

        public void Delete(int id)
        {
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            // Removal takes two steps: first MoveToBin, then Delete. A record in any other folder
            // throws.
            if (taxDeclaration.Folder != Folder.Bin)
                throw new InvalidOperationException("Usunąć można tylko deklarację z kosza.");
            repository.DeleteTaxDeclaration(id);
        }

        public void MoveToArchive(int id)
        {
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            // Only Sent and Confirmed records may be archived. Records in Error must first go back
            // through MoveToImported.
            if (taxDeclaration.Folder != Folder.Sent && taxDeclaration.Folder != Folder.Confirmed)
                throw new InvalidOperationException("Do archiwum trafiają tylko deklaracje wysłane i potwierdzone.");
            taxDeclaration.Folder = Folder.Archive;
            repository.UpdateTaxDeclaration(taxDeclaration);
        }

        public void MoveToDrafts(int id)
        {
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            // Only Imported records may become drafts.
            if (taxDeclaration.Folder != Folder.Imported)
                throw new InvalidOperationException("Do roboczych trafiają tylko deklaracje zaimportowane.");
            taxDeclaration.Folder = Folder.Drafts;
            repository.UpdateTaxDeclaration(taxDeclaration);
        }

        /// <summary>
        /// Z roboczych, podpisanych i błędnych; podpis i dane wysyłki są usuwane.
        /// </summary>
        public void MoveToImported(int id)
        {
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            if (taxDeclaration.Folder != Folder.Drafts && taxDeclaration.Folder != Folder.Signed && taxDeclaration.Folder != Folder.Error)
                throw new InvalidOperationException("Do zaimportowanych trafiają tylko deklaracje robocze, podpisane i błędne.");
            // Clears the signature and sending data, so the record must be signed again before it
            // can be sent. The form XML and NIP stay as they were.
            ClearSignatureAndSending(taxDeclaration);
            taxDeclaration.Folder = Folder.Imported;
            repository.UpdateTaxDeclaration(taxDeclaration);
        }

        /// <summary>
        /// Nowa deklaracja w zaimportowanych z dokumentem kopiowanej, bez podpisu i danych wysyłki.
        /// </summary>
        public void CopyToImported(int id)
        {
            // No folder check, so any record can be copied.
            TaxDeclaration taxDeclaration = repository.GetTaxDeclarationById(id);
            ClearSignatureAndSending(taxDeclaration);
            // A null name gives " (kopia)", because concatenation treats null as empty. Copying a
            // copy named "X (kopia)" gives "X (kopia) (kopia)".
            taxDeclaration.CustomName += " (kopia)";
            taxDeclaration.Folder = Folder.Imported;
            taxDeclaration.PreviousFolder = null;
            taxDeclaration.ImportDate = DateTime.Now;
            // The loaded object is changed and passed to AddTaxDeclaration with its Id unchanged.
            // Whether a separate record results depends on that method.
            repository.AddTaxDeclaration(taxDeclaration);
        }

        /// <summary>
        /// Resets every field filled by signing, sending or confirmation, and sets StatusNumber to
        /// 0. The form XML, NIP, CustomName, ImportDate, folders and TaxDeclarationData are left as
        /// they are.
        /// </summary>
        private static void ClearSignatureAndSending(TaxDeclaration taxDeclaration)
        {
            taxDeclaration.SignTaxDeclaration = null;
            taxDeclaration.SignDate = null;
            taxDeclaration.CertyficateSerialNumber = null;
            taxDeclaration.SignerFullName = null;
            taxDeclaration.SendDate = null;
            taxDeclaration.ReferenceNumber = null;
            taxDeclaration.StatusNumber = 0;
            taxDeclaration.StatusDescription = null;
            taxDeclaration.ConfirmDate = null;
            taxDeclaration.DeliveryNote = null;
        }
    }
}
