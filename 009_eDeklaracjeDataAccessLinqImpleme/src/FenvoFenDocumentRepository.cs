using System.Linq;
using System.Xml;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.DataAccess.LinqImplementation.DataModel;
using eDeklaracje.Configurator;
using eDeklaracje.Entities;
using System.Collections.Generic;
using System.Data.Linq;
using System;

namespace eDeklaracje.DataAccess.LinqImplementation
{
    /// <summary>
    /// Repository for FenvoFen documents. Each method opens its own data context with the connection
    /// settings read once from the current configuration, so changes to the configuration take
    /// effect only for new instances.
    /// </summary>
    public class FenvoFenDocumentRepository : IETwDocumentRepository
    {
        private readonly string connectionString;
        private readonly DatabaseConnectionType connectionType;

        public FenvoFenDocumentRepository()
        {
            Configuration configuration = Configurator.Configurator.GetCurrentConfiguration();
            connectionString = configuration.ConnectionString;
            connectionType = configuration.DatabaseConnectionType;
        }

        /// <summary>
        /// Dodaje nowy dokument FenvoFen do bazy. W przypadku pomyślnego wykonania operacji, ID przekazanego obiektu zostanie ustawione
        /// nadane przez bazę danych
        /// </summary>
        /// <param name="statement">Dokument FenvoFen</param>
        public void AddFenvoFenDocument(FenvoFenDocument statement)
        {
            using (eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                FenvoFenDocumentDto FenvoFenDocumentDto = GetFenvoFenDocumentDto(statement);
                dataContext.FenvoFenDocumentDtos.InsertOnSubmit(FenvoFenDocumentDto);
                dataContext.SubmitChanges();
                // The database assigns Id on insert and SubmitChanges writes it back to the DTO,
                // so it is copied to the caller's object only after the submit succeeds.
                statement.Id = FenvoFenDocumentDto.Id;
            }
            // Forces a collection after the context is disposed; the DTO may hold large XML
            // strings.
            GC.Collect();
        }

        /// <summary>
        /// Metoda służy pobrania dokumentu FenvoFen
        /// </summary>
        /// <param name="id">ID dokumentu w bazie danych</param>
        /// <returns>Dokument FenvoFen</returns>
        public FenvoFenDocument GetFenvoFenDocumentById(int id)
        {
            FenvoFenDocument result;
            using (eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                result = GetFenvoFenDocument(FenvoFenDocumentCompiledQuerries.GetFenvoFenDocumentById(connectionType, dataContext, id));
            }
            GC.Collect();
            return result;
        }

        /// <summary>
        /// Metoda pobiera informacje o dokumencie FenvoFen bez właściwego dokumentu
        /// </summary>
        /// <param name="id">ID dokumentu w bazie danych</param>
        /// <returns>Dokument FenvoFen</returns>
        public FenvoFenDocumentSummary GetFenvoFenDocumentSummaryById(int id)
        {
            // This context is not disposed here; the result is returned straight from the compiled
            // query.
            var dataContext = Helper.GetDataContext(connectionType, connectionString);
            return FenvoFenDocumentCompiledQuerries.GetFenvoFenDocumentSummaryById(connectionType, dataContext, id);
        }
        
        /// <summary>
        /// Aktualizuje dane dokumentu FenvoFen w bazie
        /// </summary>
        /// <param name="statement">Dokument z danymi do aktualizacji</param>
        public void UpdateFenvoFenDocument(FenvoFenDocument statement)
        {
            using (eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                FenvoFenDocumentDto FenvoFenDocumentDto = GetFenvoFenDocumentDto(statement);
                dataContext.FenvoFenDocumentDtos.Attach(FenvoFenDocumentDto);
                // Attach registers the rebuilt entity as unchanged; refreshing with
                // KeepCurrentValues loads the stored row as the original values while keeping the
                // values set here, so SubmitChanges updates the columns that differ. Without the
                // refresh, nothing would be written.
                dataContext.Refresh(RefreshMode.KeepCurrentValues, FenvoFenDocumentDto);
                dataContext.SubmitChanges();
            }
            GC.Collect();
        }

        /// <summary>
        /// Metoda służy usunięcia dokumentu FenvoFen z bazy danych
        /// </summary>
        /// <param name="id">ID dokumentu FenvoFen</param>
        public void DeleteFenvoFenDocument(int id)
        {
            using (eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                // The document is loaded through this context first, because DeleteOnSubmit only
                // accepts an entity that this context is tracking.
                FenvoFenDocumentDto FenvoFenDocumentDto = FenvoFenDocumentCompiledQuerries.GetFenvoFenDocumentById(connectionType, dataContext, id);
                dataContext.FenvoFenDocumentDtos.DeleteOnSubmit(FenvoFenDocumentDto);
                dataContext.SubmitChanges();
            }
            GC.Collect();
        }

        /// <summary>
        /// Metoda zwraca ilość dokumentów FenvoFen przypisanych do podanego podmiotu
        /// </summary>
        /// <param name="taxPayerId">ID podmiotu w bazie danych</param>
        /// <returns>Liczba dokumentów FenvoFen</returns>
        public int GetFenvoFenDocumentCountForTaxPayer(int taxPayerId)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);
            return FenvoFenDocumentCompiledQuerries.GetFenvoFenDocumentCountForTaxPayer(connectionType, dataContext, taxPayerId);
        }

        /// <summary>
        /// Pobiera informację o wszystkich dokumentach FenvoFen w wybranym folderze
        /// </summary>
        /// <param name="folder">Folder, w którym ma się znajdować dokument</param>
        /// <param name="taxPayer">Podmiot, do którego należy dokument</param>
        /// <returns>Informacje o deklaracjach</returns>
        public List<FenvoFenDocumentSummary> GetFenvoFenDocumentsFromFolder(Folder folder, TaxPayer taxPayer)
        {
            // Both branches call taxPayer.Id, so taxPayer must not be null.
            var dataContext = Helper.GetDataContext(connectionType, connectionString);
            List<FenvoFenDocumentSummary> result = new List<FenvoFenDocumentSummary>();

            // ImportedOrUpoReceived is served by a separate query and is not matched by folder
            // name like the other folders.
            if (folder == Folder.ImportedOrUpoReceived)
            {
                result = FenvoFenDocumentCompiledQuerries.GetFenvoFenDocumentSummariesForFolderCurrent(connectionType, dataContext, taxPayer.Id).ToList();
            }
            else
            {
                // The folder is matched by its enum name, the same form written by
                // GetFenvoFenDocumentDto.
                result = FenvoFenDocumentCompiledQuerries.GetFenvoFenDocumentSummariesForFolder(connectionType, dataContext, taxPayer.Id, folder.ToString()).ToList();
            }
            
            return result;
        }

        /// <summary>
        /// Pobiera informację o ilości deklaracji w każdym z folderów
        /// </summary>
        /// <param name="taxPayer">Podmiot, do którego należy dokument</param>
        /// <returns>Słownik ilości dokumentów w poszczególnych folderach</returns>
        public Dictionary<Folder, int> GetFenvoFenDocumentCountInFolders(TaxPayer taxPayer)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);
            // Folder names are stored as enum text, so each stored name must parse back to a
            // Folder member. A stored name that no longer matches one makes Enum.Parse throw.
            // Folders with no documents get no key in the dictionary.
            return FenvoFenDocumentCompiledQuerries.GetFenvoFenDocumentCountInFolders(connectionType, dataContext, taxPayer.Id).ToDictionary
            (
                pair => (Folder)Enum.Parse(typeof(Folder), pair.Folder),
                pair => pair.Count);
        }

        /// <summary>
        /// Zwraca obiekt FenvoFenDocumentDto dla obiektu FenvoFenDocument
        /// </summary>
        /// <param name="statement">Źródłowy obiekt</param>
        /// <returns>Zwrócony obiekt</returns>
        private static FenvoFenDocumentDto GetFenvoFenDocumentDto(FenvoFenDocument statement)
        {
            FenvoFenDocumentDto result = new FenvoFenDocumentDto
            {
                NIP = statement.NIP,
                CertyficateSerialNumber = statement.CertyficateSerialNumber,
                ConfirmDate = statement.ConfirmDate,
                CustomName = statement.CustomName,
                Folder = statement.Folder.ToString(),
                Id = statement.Id,
                ImportDate = statement.ImportDate,
                ReferenceNumber = statement.ReferenceNumber,
                SendDate = statement.SendDate,
                SignDate = statement.SignDate,
                SignerFullName = statement.SignerFullName,
                StatusDescription = statement.StatusDescription,
                StatusNumber = statement.StatusNumber,
                FormCode = statement.FormCode,
                TaxPayerId = statement.TaxPayerID,
            };
            if (statement.DeliveryNote != null)
            {
                result.DeliveryNote = statement.DeliveryNote.OuterXml;
            }
            // XmlFile is required here, so a document without one fails with a
            // NullReferenceException. DeliveryNote and SignedXmlFile above and below may be null
            // and are then left null in the row.
            result.XmlFile = statement.XmlFile.OuterXml;
            if (statement.SignedXmlFile != null)
            {
                result.SignedXmlFile = statement.SignedXmlFile.OuterXml;
            }
            result.IsXmlValid = statement.IsXmlValid;
            // PreviousFolder is optional; null is stored as a NULL column, not as an empty string.
            result.PreviousFolder = statement.PreviousFolder.HasValue ? statement.PreviousFolder.Value.ToString() : null;

            result.SendUsedTestGateway = statement.SendUsedTestGateway;
            
            return result;
        }

        /// <summary>
        /// Zwraca obiekt FenvoFenDocument dla obiektu FenvoFenDocumentDto
        /// </summary>
        /// <param name="FenvoFenDocumentDto">Źródłowy obiekt</param>
        /// <returns>Zwrócony obiekt</returns>
        private static FenvoFenDocument GetFenvoFenDocument(FenvoFenDocumentDto FenvoFenDocumentDto)
        {
            FenvoFenDocument result = new FenvoFenDocument
            {
                NIP = FenvoFenDocumentDto.NIP,
                CertyficateSerialNumber = FenvoFenDocumentDto.CertyficateSerialNumber,
                ConfirmDate = FenvoFenDocumentDto.ConfirmDate,
                CustomName = FenvoFenDocumentDto.CustomName,
                Folder = (Folder)Enum.Parse(typeof(Folder), FenvoFenDocumentDto.Folder),
                Id = FenvoFenDocumentDto.Id,
                ImportDate = FenvoFenDocumentDto.ImportDate,
                ReferenceNumber = FenvoFenDocumentDto.ReferenceNumber,
                SendDate = FenvoFenDocumentDto.SendDate,
                SignDate = FenvoFenDocumentDto.SignDate,
                SignerFullName = FenvoFenDocumentDto.SignerFullName,
                StatusDescription = FenvoFenDocumentDto.StatusDescription,
                StatusNumber = FenvoFenDocumentDto.StatusNumber,
                FormCode = FenvoFenDocumentDto.FormCode,
                TaxPayerID = FenvoFenDocumentDto.TaxPayerId,
            };
            if (FenvoFenDocumentDto.DeliveryNote != null)
            {
                // XML columns are stored as OuterXml text and parsed again here; malformed stored
                // text makes LoadXml throw.
                result.DeliveryNote = new XmlDocument();
                result.DeliveryNote.LoadXml(FenvoFenDocumentDto.DeliveryNote);
            }
            result.XmlFile = new XmlDocument();
            result.XmlFile.LoadXml(FenvoFenDocumentDto.XmlFile);
            // This counts UTF-16 characters of the stored string, not bytes. For example, an XML
            // string of 12,000 characters gives 12000 whatever its encoded size.
            result.XmlFileCharCount = FenvoFenDocumentDto.XmlFile.Length;
            
            if (FenvoFenDocumentDto.SignedXmlFile != null)
            {
                result.SignedXmlFile = new XmlDocument();
                result.SignedXmlFile.LoadXml(FenvoFenDocumentDto.SignedXmlFile);
            }
            result.IsXmlValid = FenvoFenDocumentDto.IsXmlValid;
            result.PreviousFolder = FenvoFenDocumentDto.PreviousFolder == null ? (Folder?)null : 
                (Folder?)Enum.Parse(typeof(Folder), FenvoFenDocumentDto.PreviousFolder);

            result.SendUsedTestGateway = FenvoFenDocumentDto.SendUsedTestGateway;

            return result;
        }
    }
}
