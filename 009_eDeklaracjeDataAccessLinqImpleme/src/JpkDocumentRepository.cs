/*
 * Persists JPK documents through LINQ to SQL, converting between the JpkDocument entity and the
 * JpkDocumentDto row. The entity holds its XML parts as XmlDocument, its key as bytes and its
 * folders as enums; the row holds all of these as strings. Lookups by id, counts and summary lists
 * go through JpkDocumentCompiledQuerries, which is always given the configured connection type
 * together with the data context. Add, full load, update and delete work inside a using block on
 * their own context and call GC.Collect once it is disposed. The two private mappers must stay in
 * step, because each enum is stored by name and parsed back with Enum.Parse.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Xml;

namespace eDeklaracje.DataAccess.LinqImplementation
{
    using System;

    using eDeklaracje.Configurator;
    using eDeklaracje.DataAccess.Contracts;
    using eDeklaracje.DataAccess.LinqImplementation.DataModel;
    using eDeklaracje.Entities;

    public class JpkDocumentRepository : IJpkDocumentRepository
    {
        private readonly string connectionString;
        private readonly DatabaseConnectionType connectionType;

        public JpkDocumentRepository()
        {
            var configuration = Configurator.GetCurrentConfiguration();
            this.connectionString = configuration.ConnectionString;
            this.connectionType = configuration.DatabaseConnectionType;
        }

        public void AddJpkDocument(JpkDocument jpkDocument)
        {
            using (var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString))
            {
                var jpkDocumentDto = GetJpkDocumentDto(jpkDocument);
                dataModel.JpkDocumentDtos.InsertOnSubmit(jpkDocumentDto);
                dataModel.SubmitChanges();
                // The Id is copied only after SubmitChanges, so any key value the insert writes
                // back into the DTO reaches the caller's document.
                jpkDocument.Id = jpkDocumentDto.Id;
            }

            // This runs after the using block, so the disposed context and the XML strings it held
            // are no longer reachable when the collection starts.
            GC.Collect();
        }

        public JpkDocument GetJpkDocumentById(int id)
        {
            JpkDocument jpkDocument;
            using (var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString))
            {
                // The row is mapped before the context is disposed. GetJpkDocument reads the DTO
                // without a null check, so the id must exist.
                jpkDocument = GetJpkDocument(JpkDocumentCompiledQuerries.GetJpkDocumentById(this.connectionType, dataModel, id));
            }

            GC.Collect();

            return jpkDocument;
        }

        public JpkDocumentSummary GetJpkDocumentSummaryById(int id)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);
            // Returns the summary straight from the compiled query, with no entity mapping or XML
            // parsing, unlike GetJpkDocumentById.
            return JpkDocumentCompiledQuerries.GetJpkDocumentSummaryById(this.connectionType, dataModel, id);
        }

        public void UpdateJpkDocument(JpkDocument jpkDocument)
        {
            using (var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString))
            {
                var jpkDocumentDto = GetJpkDocumentDto(jpkDocument);
                // The DTO is rebuilt from the entity and attached as if unchanged. Refresh with
                // KeepCurrentValues then loads the stored row as the original values while keeping
                // the entity's values as current, so SubmitChanges writes an UPDATE for the
                // columns that differ. The Id must belong to an existing row.
                dataModel.JpkDocumentDtos.Attach(jpkDocumentDto);
                dataModel.Refresh(RefreshMode.KeepCurrentValues, jpkDocumentDto);
                dataModel.SubmitChanges();
            }

            GC.Collect();
        }

        public void DeleteJpkDocument(int id)
        {
            using (var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString))
            {
                // The full row is loaded with the same query as GetJpkDocumentById, because
                // DeleteOnSubmit needs an entity that this context tracks.
                var declarationDto = JpkDocumentCompiledQuerries.GetJpkDocumentById(this.connectionType, dataModel, id);
                dataModel.JpkDocumentDtos.DeleteOnSubmit(declarationDto);
                dataModel.SubmitChanges();
            }

            GC.Collect();
        }

        public int GetJpkDocumentCountForTaxPayer(int taxPayerId)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);
            return JpkDocumentCompiledQuerries.GetJpkDocumentCountForTaxPayer(this.connectionType, dataModel, taxPayerId);
        }

        /// <summary>
        /// Gets JPK document summaries from folder
        /// </summary>
        public List<JpkDocumentSummary> GetJpkDocumentsFromFolder(Folder folder, TaxPayer taxPayer)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);

            List<JpkDocumentSummary> declarations = new List<JpkDocumentSummary>();

            // Folder.Previous uses a separate compiled query that takes no folder name. Every
            // other folder is matched by its enum name, the same form GetJpkDocumentDto writes
            // into the Folder column.
            if (folder == Folder.Previous)
            {
                declarations =
                    JpkDocumentCompiledQuerries.GetJpkDocumentSummariesForFolderCurrent(this.connectionType, dataModel, taxPayer.Id).ToList();
            }
            else
            {
                declarations =
                    JpkDocumentCompiledQuerries.GetJpkDocumentSummariesForFolder(
                        this.connectionType,
                        dataModel,
                        taxPayer.Id,
                        folder.ToString()).ToList();
            }
            
            return declarations;
        }

        public Dictionary<Folder, int> GetJpkDocumentCountInFolders(TaxPayer taxPayer)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);

            // Only folder names that the query returns become keys. A name that Folder does not
            // define makes Enum.Parse throw, and a name repeated in the results makes ToDictionary
            // throw.
            return JpkDocumentCompiledQuerries.GetJpkDocumentCountInFolders(this.connectionType, dataModel, taxPayer.Id).ToDictionary(
                pair => (Folder)Enum.Parse(typeof(Folder), pair.Folder), 
                pair => pair.Count);
        }

        private static JpkDocumentDto GetJpkDocumentDto(JpkDocument jpkDocument)
        {
            var jpkDocumentDto = new JpkDocumentDto();
            jpkDocumentDto.NIP = jpkDocument.NIP;
            jpkDocumentDto.CertyficateSerialNumber = jpkDocument.CertyficateSerialNumber;
            jpkDocumentDto.ConfirmDate = jpkDocument.ConfirmDate;
            jpkDocumentDto.CustomName = jpkDocument.CustomName;
            // The folder is stored by its enum name, for example Folder.Previous becomes
            // "Previous". GetJpkDocument parses that name back, and the folder queries compare
            // against it.
            jpkDocumentDto.Folder = jpkDocument.Folder.ToString();
            jpkDocumentDto.Id = jpkDocument.Id;
            jpkDocumentDto.ImportDate = jpkDocument.ImportDate;
            jpkDocumentDto.ReferenceNumber = jpkDocument.ReferenceNumber;
            jpkDocumentDto.SendDate = jpkDocument.SendDate;
            jpkDocumentDto.SignDate = jpkDocument.SignDate;
            jpkDocumentDto.SignerFullName = jpkDocument.SignerFullName;
            jpkDocumentDto.StatusDescription = jpkDocument.StatusDescription;
            jpkDocumentDto.StatusNumber = jpkDocument.StatusNumber;
            jpkDocumentDto.JpkFormCode = jpkDocument.JpkFormCode;
            // A missing type is stored as null. On reading, the column goes back unparsed into
            // JpkDocumentTypeString.
            jpkDocumentDto.JpkDocumentType = jpkDocument.JpkDocumentType.HasValue
                                                   ? jpkDocument.JpkDocumentType.ToString()
                                                   : null;
            jpkDocumentDto.TaxPayerId = jpkDocument.TaxPayerID;
            if (jpkDocument.DeliveryNote != null)
            {
                jpkDocumentDto.DeliveryNote = jpkDocument.DeliveryNote.OuterXml;
            }

            // Unlike the other XML parts, JpkFile is serialized without a null check, so every
            // document passed in must have it set.
            jpkDocumentDto.JpkFile = jpkDocument.JpkFile.OuterXml;

            if (jpkDocument.SignedInitUploadFile != null)
                jpkDocumentDto.SignedInitUploadFile = jpkDocument.SignedInitUploadFile.OuterXml;

            // Bytes are stored as Base64 text, so {1, 2, 3} becomes "AQID". GetJpkDocument decodes
            // it back with Convert.FromBase64String.
            if (jpkDocument.EncryptionKeyUsed != null)
                jpkDocumentDto.EncryptionKeyUsed = Convert.ToBase64String(jpkDocument.EncryptionKeyUsed);

            jpkDocumentDto.FileChunkSizeUsed = jpkDocument.FileChunkSizeUsed;
            jpkDocumentDto.IsXmlValid = jpkDocument.IsXmlValid;
            jpkDocumentDto.PreviousFolder = jpkDocument.PreviousFolder.HasValue ? jpkDocument.PreviousFolder.Value.ToString() : null;
            return jpkDocumentDto;
        }

        private static JpkDocument GetJpkDocument(JpkDocumentDto jpkDocumentDto)
        {
            JpkDocument jpkDocument = new JpkDocument();
            jpkDocument.NIP = jpkDocumentDto.NIP;
            jpkDocument.CertyficateSerialNumber = jpkDocumentDto.CertyficateSerialNumber;
            jpkDocument.ConfirmDate = jpkDocumentDto.ConfirmDate;
            jpkDocument.CustomName = jpkDocumentDto.CustomName;
            // Enum.Parse is case-sensitive here and throws for any stored name that Folder does
            // not define.
            jpkDocument.Folder = (Folder)Enum.Parse(typeof(Folder), jpkDocumentDto.Folder);
            jpkDocument.Id = jpkDocumentDto.Id;
            jpkDocument.ImportDate = jpkDocumentDto.ImportDate;
            jpkDocument.ReferenceNumber = jpkDocumentDto.ReferenceNumber;
            jpkDocument.SendDate = jpkDocumentDto.SendDate;
            jpkDocument.SignDate = jpkDocumentDto.SignDate;
            jpkDocument.SignerFullName = jpkDocumentDto.SignerFullName;
            jpkDocument.StatusDescription = jpkDocumentDto.StatusDescription;
            jpkDocument.StatusNumber = jpkDocumentDto.StatusNumber;
            jpkDocument.JpkFormCode = jpkDocumentDto.JpkFormCode;
            jpkDocument.JpkDocumentTypeString = jpkDocumentDto.JpkDocumentType;
            jpkDocument.TaxPayerID = jpkDocumentDto.TaxPayerId;

            if (jpkDocumentDto.DeliveryNote != null)
            {
                jpkDocument.DeliveryNote = new XmlDocument();
                jpkDocument.DeliveryNote.LoadXml(jpkDocumentDto.DeliveryNote);
            }

            jpkDocument.JpkFile = new XmlDocument();
            jpkDocument.JpkFile.LoadXml(jpkDocumentDto.JpkFile);

            // This counts UTF-16 characters of the stored string, not bytes or XML nodes. For
            // example, "<a/>" gives 4.
            jpkDocument.JpkFileCharCount = jpkDocumentDto.JpkFile.Length;

            if (jpkDocumentDto.SignedInitUploadFile != null)
            {
                jpkDocument.SignedInitUploadFile = new XmlDocument();
                jpkDocument.SignedInitUploadFile.LoadXml(jpkDocumentDto.SignedInitUploadFile);
            }

            if (jpkDocumentDto.EncryptionKeyUsed != null)
            {
                jpkDocument.EncryptionKeyUsed = Convert.FromBase64String(jpkDocumentDto.EncryptionKeyUsed);
            }

            jpkDocument.FileChunkSizeUsed = jpkDocumentDto.FileChunkSizeUsed;
            jpkDocument.IsXmlValid = jpkDocumentDto.IsXmlValid;
            // A null column stays null; otherwise the stored name is parsed the same way as
            // Folder.
            jpkDocument.PreviousFolder = jpkDocumentDto.PreviousFolder == null ? null : (Folder?)Enum.Parse(typeof(Folder), jpkDocumentDto.PreviousFolder);
            return jpkDocument;
        }
    }
}
