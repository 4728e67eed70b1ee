/*
 * Manages financial statements stored in a repository as they move between folders (new, signed,
 * archived, sent, rejected, bin) and as XAdES signatures are added to or removed from their XML. A
 * signature is recognised in XML as an element with local name Signature that carries an Id
 * attribute containing 'signature'. GetSignaturesInXML turns each such element into a
 * FinancialStatementSignature. ImportSignatureFromSignedDocument copies new ones into the
 * statement's signed XML and records them. CreateFinancialStatement and Sign both end in that
 * import, while RevokeSignature and MoveToImported undo it, and writing to a file is gated by the
 * license check in CanSaveFinancialStatement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using Calrivio.Forms;

namespace Calrivio.Model
{
    public class FinancialStatementController : IFinancialStatementController
    {
        private readonly IFinancialStatementRepository repository;
        private readonly IFinancialStatementDataProvider financialStatementDataProvider;
        private readonly IExceptionLogger logger;
        private readonly IDigitalSignatureProvider digitalSignatureProvider;
        private readonly IFinancialStatementConstructor financialStatementConstructor;
        private readonly ILicenseManager licenseManager;

        /// <summary>
        /// All six collaborators are required: each null argument throws, so the members below use
        /// the fields without null checks.
        /// </summary>
        public FinancialStatementController(IFinancialStatementRepository repository,
                                            IFinancialStatementDataProvider financialStatementProvider,
                                            IDigitalSignatureProvider digitalSignatureProvider,
                                            IExceptionLogger logger,
                                            IFinancialStatementConstructor financialStatementConstructor,
                                            ILicenseManager licenseManager)
        {
            if (repository == null)
                throw new ArgumentNullException("repository");

            if (financialStatementProvider == null)
                throw new ArgumentNullException("financialStatementProvider");

            if (logger == null)
                throw new ArgumentNullException("logger");

            if (digitalSignatureProvider == null)
                throw new ArgumentNullException("digitalSignatureProvider");

            if (financialStatementConstructor == null)
                throw new ArgumentNullException("financialStatementConstructor");

            if (licenseManager == null)
                throw new ArgumentNullException("licenseManager");

            this.repository = repository;
            this.financialStatementDataProvider = financialStatementProvider;
            this.logger = logger;
            this.digitalSignatureProvider = digitalSignatureProvider;
            this.financialStatementConstructor = financialStatementConstructor;
            this.licenseManager = licenseManager;

            MethodCallVerifier.VerifyCall(Assembly.GetExecutingAssembly());
        }

        #region  IFinancialStatementController Members

        public List<FinancialStatementSummary> GetFinancialStatementSummariesFromFolder(Folder folder, TaxPayer taxPayer)
        {
            return repository.GetFinancialStatementsFromFolder(folder, taxPayer);
        }

        public FinancialStatement CreateFinancialStatement(IFinancialStatementForm financialStatementData, TaxPayer taxPayer)
        {
            // Signatures are read before the document is stripped below; an unsigned or null
            // document yields an empty array, not null.
            var signatures = GetSignaturesInXML(financialStatementData.Document);
            XmlDocument signedDocument;
            if (signatures == null || signatures.Length == 0)
            {
                signedDocument = null;
            }
            else
            {
                // The clone keeps the signed form and must be taken before
                // RemoveAllSignaturesInXML, which strips the caller's form document in place, so
                // the statement built next holds unsigned XML.
                signedDocument = (XmlDocument)financialStatementData.Document.Clone();
                RemoveAllSignaturesInXML(financialStatementData.Document);
            }
            var statement = financialStatementConstructor.ConstructFinancialStatement(financialStatementData);
            statement.TaxPayerID = taxPayer.Id;
            // The import below reloads the statement from the repository by statement.Id, so the
            // statement has to be stored first.
            repository.AddFinancialStatement(statement);
            // * Importowanie KaÅ¼dy podpis ktÃ³ry byÅ‚ w pliku XML
            if (signedDocument != null)
            {
                ImportSignatureFromSignedDocument(statement.Id, signedDocument);
            }
            return statement;
        }

        /// <summary>
        /// Every id is checked before anything is signed, so a statement in a disallowed folder
        /// throws before the signature provider is called and nothing is signed.
        /// </summary>
        public void Sign(List<int> ids, X509Certificate2 certyficate, string pinCode, IProgressReporter reporter)
        {
            var statements = new List<FinancialStatement>(ids.Count);
            var xmlToSign = new List<XmlDocument>(ids.Count);
            foreach (int id in ids)
            {
                var statement = repository.GetFinancialStatementById(id);
                if (statement.Folder != Folder.NewFinancialStatements && statement.Folder != Folder.SignedFinancialStatements)
                {
                    throw new Exception("Folder deklaracji nie pozwala na ponowne podpisanie danych!");
                }
                statements.Add(statement);
                // A statement that is already signed is signed again on top of its signed XML, so
                // its earlier signatures stay and the new one is added beside them; otherwise the
                // unsigned XML is signed.
                if (statement.Folder == Folder.SignedFinancialStatements && statement.SignedXmlFile != null)
                {
                    xmlToSign.Add(statement.SignedXmlFile); 
                }
                else
                {
                    xmlToSign.Add(statement.XmlFile);   
                }
            }

            var signedDocuments = digitalSignatureProvider.SignDocumentsXades(xmlToSign, certyficate, pinCode, reporter);
            // Result i is paired with statement i, which relies on the provider returning the
            // documents in input order.
            for (int i = 0; i < signedDocuments.Count; i++)
            {
                FinancialStatement statement = statements[i];
                XmlDocument signedDocument = signedDocuments[i];
                ImportSignatureFromSignedDocument(statement.Id, signedDocument);
            }
        }

        /// <summary>
        /// Adds to a statement every signature in signedDocument that it does not already carry,
        /// matched by XML signature Id. Only new or signed statements accept signatures.
        /// </summary>
        public void ImportSignatureFromSignedDocument(int statementId, XmlDocument signedDocument)
        {
            var statement = repository.GetFinancialStatementById(statementId);
            if (statement.Folder != Folder.NewFinancialStatements && statement.Folder != Folder.SignedFinancialStatements)
            {
                throw new Exception("Folder deklaracji nie pozwala na ponowne podpisanie danych!");
            }

            XmlDocument statementXml;
            // A signed statement's SignedXmlFile is extended in place; for an unsigned one a clone
            // of XmlFile is used, so XmlFile itself stays free of signatures.
            if(statement.Folder == Folder.SignedFinancialStatements && statement.SignedXmlFile != null)
            {
                statementXml = statement.SignedXmlFile;
            }
            else
            {
                statementXml = (XmlDocument)statement.XmlFile.Clone();
            }
            var signaturesInStatementXml = GetSignaturesInXML(statementXml);

            // Except drops signatures whose XML Id the statement already has, and it also yields
            // each remaining Id only once. If nothing is new, the statement is left unchanged.
            foreach (var newSignature in GetSignaturesInXML(signedDocument).Except(signaturesInStatementXml, FinancialStatementSignature.GetComparerByXmlSignatureId()).ToList())
            {
                newSignature.FinancialStatementId = statement.Id;
                newSignature.SignatureImportDate = DateTime.Now;
                SignXml(statementXml, newSignature.SignatureXMLElement);
                statement.SignedXmlFile = statementXml;
                statement.SignDate = DateTime.Now;
                statement.Folder = Folder.SignedFinancialStatements;
                // When several signatures are new, the serial number and signer name shown on the
                // statement end up taken from the last one in document order.
                statement.CertyficateSerialNumber = newSignature.CertificateSerialNumber;
                statement.SignerFullName = newSignature.SignerFullName;
                repository.AddFinancialStatementSignature(statement, newSignature);
            }
        }

        /// <summary>
        /// ImportNode makes a deep copy owned by destination, because a node from another document
        /// cannot be appended directly; the copy becomes the last child of the root element.
        /// </summary>
        private static void SignXml(XmlDocument destination, XmlElement signaturenode)
        {
            XmlNode importedNode = destination.ImportNode(signaturenode, true);
            destination.DocumentElement.AppendChild(importedNode);

        }

        /// <summary>
        /// Any load failure, such as a missing file or malformed XML, is rethrown as an
        /// InvalidOperationException without the original exception attached.
        /// </summary>
        public void ImportSignatureFromFile(int statementId, string signedfileName)
        {
            var signedDocument = new XmlDocument();
            try
            {
                    signedDocument.Load(signedfileName);
            }
            catch
            {
                throw new InvalidOperationException("Niepoprawny format pliku wejÅ›ciowego");
            } 
            ImportSignatureFromSignedDocument(statementId, signedDocument);
        }


        /// <summary>
        /// Parses each signature element into an unsaved FinancialStatementSignature. It holds the
        /// element itself, its Id, the signing time, the certificate subject and serial number, and
        /// a description built from SignerInfo.
        /// </summary>
        public FinancialStatementSignature[] GetSignaturesInXML(XmlDocument xmlDocument)
        {
            if (xmlDocument == null)
            {
                return new FinancialStatementSignature[] {};
            }
            var signatureList = new List<FinancialStatementSignature>();
            // local-name() makes the match ignore namespace prefixes; contains is case-sensitive,
            // so only Id values with lowercase 'signature' are picked up.
            var signatures = xmlDocument.SelectNodes("//*[local-name()='Signature'][@*[local-name()='Id' and contains(., 'signature')]]");
            foreach (XmlElement signature in signatures)
            {
                var dataFileSignature = new FinancialStatementSignature();
                dataFileSignature.SignatureXMLElement = signature;
                signatureList.Add(dataFileSignature);
                var signTimeTag = signature.SelectSingleNode(".//*[local-name()='SigningTime']") as XmlElement;
                if (signTimeTag != null && signTimeTag.InnerText.Length > 0)
                {
                    var signTime = signTimeTag.InnerText;
                    var formats = new string[] { "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fffZ" };
                    DateTime dt;
                    // A null format provider means the current culture; if neither exact format
                    // fits, SignDate stays unset instead of failing.
                    if (DateTime.TryParseExact(signTime, formats, null, System.Globalization.DateTimeStyles.None, out dt))
                    {
                        dataFileSignature.SignDate = dt;
                    }
                }
                dataFileSignature.SignatureId = signature.GetAttribute("Id");
                // A certificate that is not valid Base64, or cannot be parsed, is ignored, leaving
                // the signer name and serial number unset.
                var keyInfoTag = signature.SelectSingleNode(".//*/*[local-name()='X509Certificate']") as XmlElement;
                if (keyInfoTag != null)
                {
                    try
                    {
                        var certyficate = new X509Certificate2(Convert.FromBase64String(keyInfoTag.InnerText));
                        dataFileSignature.SignerFullName = certyficate.SubjectName.Name;
                        dataFileSignature.CertificateSerialNumber = certyficate.SerialNumber;
                    }
                    catch { }
                }
                var descriptionNode = signature.SelectSingleNode(".//*[local-name()='Object']//*[local-name()='SignerInfo']") as XmlElement;
                if (descriptionNode != null)
                {
                    var fullName = descriptionNode.SelectSingleNode(".//*[local-name()='SignerFullName']") as XmlElement;
                    var hasToBe = descriptionNode.SelectSingleNode(".//*[local-name()='SignatureHasToBe']") as XmlElement;
                    var signerPart = descriptionNode.SelectSingleNode(".//*[local-name()='SignerPart']") as XmlElement;
                    var description = new List<string>();
                    description.Add("Podpis złożony przez:");
                    if (hasToBe != null)
                    {
                        description.Add(hasToBe.InnerText);
                    }
                    if (fullName != null)
                    {
                        description.Add(fullName.InnerText);
                    }
                    if (signerPart != null)
                    {
                        description.Add(signerPart.InnerText);
                    }
                    // Parts are joined with ', ', so the label is followed by a comma too; with
                    // only SignerFullName present as X, the result is 'Podpis złożony przez:, X'.
                    var descriptionString = string.Join(", ", description.ToArray());
                    dataFileSignature.SignatureDescription = descriptionString;
                    // The description is capped at 1000 characters, while the signer name below
                    // uses the untruncated text and is capped at 2000.
                    if (dataFileSignature.SignatureDescription.Length > 1000)
                    {
                        dataFileSignature.SignatureDescription = dataFileSignature.SignatureDescription.Substring(0, 1000);
                    }
                    // Prepends the description to the certificate subject name; when no
                    // certificate was read the null concatenates as empty, leaving a trailing ',
                    // '.
                    dataFileSignature.SignerFullName = descriptionString + ", " + dataFileSignature.SignerFullName;
                    if (dataFileSignature.SignerFullName.Length > 2000)
                    {
                        dataFileSignature.SignerFullName = dataFileSignature.SignerFullName.Substring(0, 2000);
                    }
                }
            }
            return signatureList.ToArray();
        }

        /// <summary>
        /// Removes the single signature whose Id attribute contains id; zero or several matches
        /// throw before anything is removed, and a null document is ignored.
        /// </summary>
        private void RemoveSignature(XmlDocument document, string id)
        {
            if (document == null)
            {
                return;
            }
            XmlNodeList xnl = document.SelectNodes("//*[local-name()='Signature'][@*[local-name()='Id' and contains(.,'" + id + "')]]");
            if (xnl.Count != 1)
            {
                throw new InvalidOperationException("Podpis '" + id + "' powinien istnieÄ‡ tylko raz");
            }
            foreach (XmlElement xmlElement in xnl)
            {
                xmlElement.ParentNode.RemoveChild(xmlElement);
            }
        }

        /// <summary>
        /// Uses the same selection as GetSignaturesInXML, so exactly the signatures it reports are
        /// removed; a null document is ignored.
        /// </summary>
        public void RemoveAllSignaturesInXML(XmlDocument xmlDocument)
        {
            if (xmlDocument == null)
            {
                return;
            }
            var signatures = xmlDocument.SelectNodes("//*[local-name()='Signature'][@*[local-name()='Id' and contains(., 'signature')]]");
            foreach (XmlElement signature in signatures)
            {
                signature.ParentNode.RemoveChild(signature);
            }
        }

        /// <summary>
        /// PreviousFolder remembers where the statement came from, so RestoreFromBin can return it
        /// there.
        /// </summary>
        public void MoveToBin(int id)
        {
            FinancialStatement statement = repository.GetFinancialStatementById(id);
            statement.PreviousFolder = statement.Folder;
            statement.Folder = Folder.BinFinancialStatements;
            repository.UpdateFinancialStatement(statement);
        }

        public void RestoreFromBin(int id)
        {
            FinancialStatement statement = repository.GetFinancialStatementById(id);
            // PreviousFolder is cleared after a restore, so a second restore of the same statement
            // throws.
            if (statement.PreviousFolder == null)
                throw new ApplicationException("Nie znaleziono folderu z którego nastąpiło przeniesienie zeznania do kosza.");
            statement.Folder = (Folder)statement.PreviousFolder;
            statement.PreviousFolder = null;
            repository.UpdateFinancialStatement(statement);
        }

        public void Delete(int id)
        {
            FinancialStatement statement = repository.GetFinancialStatementById(id);
            // Only statements already in the bin can be deleted, so deletion always follows
            // MoveToBin.
            if (statement.Folder != Folder.BinFinancialStatements)
            {
                throw new Exception("Tego zeznania nie można usunąć z tego folderu");
            }
            repository.DeleteFinancialStatement(id);
        }

        public void MoveToArchive(int id)
        {
            var statement = repository.GetFinancialStatementById(id);
            // Only signed statements can be archived.
            if (statement.Folder != Folder.SignedFinancialStatements)
            {
                throw new Exception("To zeznanie nie powinno być archiwizowane");
            }
            statement.Folder = Folder.ArchiveFinancialStatements;
            repository.UpdateFinancialStatement(statement);
        }

        /// <summary>
        /// Returns a sent, rejected, archived or signed statement to the new folder as if freshly
        /// imported. All signing and sending metadata is cleared, the signed XML is dropped and
        /// each stored signature is deleted, while the unsigned XmlFile is kept.
        /// </summary>
        public void MoveToImported(int id)
        {
            FinancialStatement statement = repository.GetFinancialStatementById(id);
            if (statement.Folder != Folder.SentFinancialStatements
                && statement.Folder != Folder.RejectedFinancialStatements
                && statement.Folder != Folder.ArchiveFinancialStatements
                && statement.Folder != Folder.SignedFinancialStatements)
            {
                throw new Exception("To zeznanie nie można zjeść z tego folderu");
            }
            statement.Folder = Folder.NewFinancialStatements;
            statement.CertyficateSerialNumber = null;
            statement.ConfirmDate = null;
            statement.DeliveryNote = null;
            statement.ReferenceNumber = null;
            statement.SendDate = null;
            statement.SignDate = null;
            statement.SignerFullName = null;
            statement.StatusDescription = null;
            statement.StatusNumber = 0;
            statement.SignedXmlFile = null;

            foreach (FinancialStatementSignature signature in statement.Signatures)
            {
                repository.DeleteFinancialStatementSignature(signature.Id);
            }

            repository.UpdateFinancialStatement(statement);
        }

        /// <summary>
        /// Withdraws one recorded signature from a signed statement, removing its element from the
        /// signed XML and updating the statement's summary fields. First throws if signatureId is
        /// not among the statement's signatures.
        /// </summary>
        public void RevokeSignature(int id, int signatureId)
        {
            FinancialStatement statement = repository.GetFinancialStatementById(id);
            if (statement.Folder != Folder.SignedFinancialStatements)
            {
                throw new Exception("Operacja cofania podpisu jest możliwa tylko dla podpisanych deklaracji");
            }
            var signs = statement.Signatures.ToList();
            FinancialStatementSignature signature = signs.First(s => s.Id == signatureId);
            signs.Remove(signature);
            // When it was the last signature, every signature element is stripped instead of
            // looking one up by Id.
            if(signs.Count == 0)
            {
                RemoveAllSignaturesInXML(statement.SignedXmlFile);
            }
            else
            {
                if (!string.IsNullOrEmpty(signature.SignatureId))
                {
                    RemoveSignature(statement.SignedXmlFile, signature.SignatureId);
                }
                else
                {
                    // Without a stored XML Id, the signature is looked up among those parsed from
                    // the signed XML; if none is found with an XML Id, the revocation fails.
                    var xmlSig = GetSignaturesInXML(statement.SignedXmlFile).Where(w => w.Id == signatureId).FirstOrDefault();
                    if (xmlSig != null && !string.IsNullOrEmpty(xmlSig.SignatureId))
                    {
                        RemoveSignature(statement.SignedXmlFile, xmlSig.SignatureId);
                    }
                    else
                    {
                        throw new InvalidOperationException("Podpis '" + signatureId.ToString() + "' nie istnieje w deklaracji");
                    }
                }
            }
            // With no signatures left, the statement goes back to the new folder unsigned.
            // Otherwise, if the revoked signature was the one shown on the statement (same serial
            // number), the first remaining signature takes its place.
            if (signs.Count == 0)
            {
                statement.CertyficateSerialNumber = null;
                statement.SignDate = null;
                statement.SignerFullName = null;
                statement.Folder = Folder.NewFinancialStatements;
                statement.SignedXmlFile = null;
            }
            else if (statement.CertyficateSerialNumber == signature.CertificateSerialNumber)
            {
                statement.CertyficateSerialNumber = signs[0].CertificateSerialNumber;
                statement.SignDate = signs[0].SignDate;
                statement.SignerFullName = signs[0].SignerFullName;
            }
            repository.DeleteFinancialStatementSignature(statement, signature.Id);
        }

        /// <summary>
        /// Only signed or archived statements accept a new description; First throws if signatureId
        /// does not belong to the statement.
        /// </summary>
        public void SetSignatureDescription(int id, int signatureId, string newDescription)
        {
            FinancialStatement statement = repository.GetFinancialStatementById(id);
            if (statement.Folder != Folder.SignedFinancialStatements
                && statement.Folder != Folder.ArchiveFinancialStatements)
            {
                throw new Exception("Opis podpisu może być argumentowany tylko dla podpisanych deklaracji");
            }
            var signature = statement.Signatures.ToList().First(s => s.Id == signatureId);
            signature.SignatureDescription = newDescription;
            repository.UpdateFinancialStatementSignature(signature);
        }

        public FinancialStatementSummary GetFinancialStatementSummaryById(int id)
        {
            return repository.GetFinancialStatementSummaryById(id);
        }

        public FinancialStatement GetFinancialStatementById(int id)
        {
            return repository.GetFinancialStatementById(id);
        }

        public Dictionary<Folder, int> GetFinancialStatementCountInFolders(TaxPayer taxPayer)
        {
            return repository.GetFinancialStatementCountInFolders(taxPayer);
        }

        /// <summary>
        /// Reads form data from the statement's unsigned XmlFile to get its system code and dates,
        /// then asks the license manager. Returns false when no licensed periods exist at all, or
        /// when the form's period is not licensed.
        /// </summary>
        public bool CanSaveFinancialStatement(FinancialStatement statement, out string comment)
        {
            IFinancialStatementForm statementForm = financialStatementDataProvider.GetFinancialStatementData(statement.CustomName, statement.XmlFile);

            // Missing period ends fall back to each other, then to the creation date, then to the
            // current time; with only DateTo set, both dateFrom and dateTo equal DateTo.
            // dateCreated falls back to today at midnight, not to the current time.
            DateTime dateFrom = statementForm.DateFrom ?? statementForm.DateTo ?? statementForm.DateCreated ?? DateTime.Now;
            DateTime dateTo = statementForm.DateTo ?? statementForm.DateFrom ?? statementForm.DateCreated ?? DateTime.Now;
            DateTime dateCreated = statementForm.DateCreated ?? DateTime.Today;

            var licensee = licenseManager.GetLicensee();
            // A missing licensee or an empty period list refuses saving with its own comment.
            if (licensee == null || licensee.LicensedFinancialStatementPeriods == null ||
                licensee.LicensedFinancialStatementPeriods.Length == 0)
            {
                comment = "Można edytować i przeglądać wszystkie wydruki";
                return false;
            }

            if (!licenseManager.IsFinancialStatementLicensed(statementForm.FormSystemCode, dateFrom, dateTo, dateCreated))
            {
                comment = "Firma nie jest uprawniona do wystawienia zeznania dla wybranego/yych okresów";
                return false;
            }
            comment = string.Empty;
            return true;
        }

        public void SaveFinancialStatement(FinancialStatement statement, string fileName)
        {
            string comment;
            if (!CanSaveFinancialStatement(statement, out comment))
            {
                // The reason from CanSaveFinancialStatement is appended directly to the message.
                throw new InvalidOperationException("Wybrany okres/y nie jest/są możliwy/e do wystawienia za pomocą eDeklaracji" + comment);
            }

            // With no file name, only the license check runs and nothing is written.
            if (!string.IsNullOrEmpty(fileName))
            {
                var writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);

                using (writer)
                {
                    // No indentation is added, since inserting whitespace into signed content
                    // would invalidate the signatures in SignedXmlFile.
                    writer.Formatting = Formatting.None;
                    // The signed XML is written when present, otherwise the unsigned XML.
                    if (statement.SignedXmlFile != null)
                    {
                        statement.SignedXmlFile.Save(writer);
                    }
                    else
                    {
                    statement.XmlFile.Save(writer);
                }
            }
            }
        }

        #endregion
    }
}
