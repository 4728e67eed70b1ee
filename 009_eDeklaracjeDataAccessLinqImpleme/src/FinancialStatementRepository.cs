/*
 * Stores and loads financial statements and their signatures through a LINQ to SQL data context,
 * converting between domain entities and data-model rows. The constructor reads the connection
 * type and connection string from the current configuration once, and every public method opens
 * its own data context from those two values, so no context or change tracking is shared between
 * calls. Reads go through the compiled query helpers, and the rows they return are mapped back to
 * entities, with the XML columns parsed into XmlDocument objects. Inserts and updates map the
 * entity into a new row first; signature add and delete also write the parent statement inside one
 * TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.DataAccess.Contracts;
using System.Transactions;
using eDeklaracje.Entities;
using System.Xml;
using System.Data.SqlServerCe;
using DeclarationElement = eDeklaracje.DataAccess.LinqImplementation.DataModel.FinancialStatementDto;
using eDeklaracje.Configurator;
using eDeklaracje.DataAccess.LinqImplementation.DataModel;
using System.Data.Linq;

namespace eDeklaracje.DataAccess.LinqImplementation
{
    public class FinancialStatementRepository : IFinancialStatementRepository
    {
        /// <summary>
        /// Copied from the configuration at construction, so reassigning the configuration's
        /// properties later does not change the connection this instance uses.
        /// </summary>
        readonly string connectionString;
        readonly DatabaseConnectionType connectionType;

        public FinancialStatementRepository()
        {            
            // The namespace eDeklaracje.Configurator and its class have the same name, so the call
            // is written with both parts.
            var configuration = Configurator.Configurator.GetCurrentConfiguration();
            connectionString = configuration.ConnectionString;
            connectionType = configuration.DatabaseConnectionType;
           
        }

        public void AddFinancialStatement(FinancialStatement statement)
        {
            using (var dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                // The new row takes every field from the entity, including its current Id.
                var declarationElement = GetFinancialStatementDto(statement);
                dataContext.FinancialStatementDtos.InsertOnSubmit(declarationElement);
                dataContext.SubmitChanges();
                // The Id is read only after SubmitChanges has written the row, so the caller's
                // entity then matches the stored row.
                statement.Id = declarationElement.Id;
            }

            GC.Collect(); 
        }

        public FinancialStatement GetFinancialStatementById(int id)
        {
            FinancialStatement financialStatement;
            using (var dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                
                // The mapping reads the row's Signatures association. It runs inside the using
                // block, so the row's context is still open while that association is enumerated.
                financialStatement = GetFinancialStatement(
                    FinancialStatementCompiledQuerries.GetFinancialStatementById(connectionType, dataContext, id));


            }
            GC.Collect();
            return financialStatement;
            
        }
        /// <summary>
        /// Unlike the write methods, this read opens a context without a using block and returns
        /// the compiled query's result directly.
        /// </summary>
        public FinancialStatementSummary GetFinancialStatementSummaryById(int id)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);
            var declarationElement = FinancialStatementCompiledQuerries.GetFinancialStatementSummaryById(connectionType, dataContext, id);
            return declarationElement;
        
        }

        public void UpdateFinancialStatement(FinancialStatement statement)
        {
             using (var dataContext = Helper.GetDataContext(connectionType, connectionString))
             {
                var declarationElement = GetFinancialStatementDto(statement);

                // The row built from the entity is detached. Attach starts tracking it in this
                // context as an existing row, not a new one.
                dataContext.FinancialStatementDtos.Attach(declarationElement);
                // Refresh with KeepCurrentValues loads the database values as the originals and
                // keeps the mapped values as the current ones. SubmitChanges can then detect the
                // changed columns and issue an UPDATE. If only Attach were used, the row would
                // count as unchanged and nothing would be written.
                dataContext.Refresh(RefreshMode.KeepCurrentValues, declarationElement);

                dataContext.SubmitChanges();
            }
      
            GC.Collect();
        }

        public void DeleteFinancialStatement(int id)
        {
            using (var dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                // DeleteOnSubmit needs a row that this context tracks, so the row is loaded
                // through the same context before it is marked for deletion.
                var declarationElement = FinancialStatementCompiledQuerries.GetFinancialStatementById(connectionType, dataContext, id);

                dataContext.FinancialStatementDtos.DeleteOnSubmit(declarationElement);
                dataContext.SubmitChanges();
            }

            GC.Collect();
        }

        public int GetFinancialStatementCountForTaxPayer(int taxPayerId)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);
            var count = FinancialStatementCompiledQuerries.GetFinancialStatementCountForTaxPayer(connectionType, dataContext, taxPayerId);
            return count;
        }

        public List<FinancialStatementSummary> GetFinancialStatementsFromFolder(Folder folder, TaxPayer taxPayer)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);
            var statements = new List<FinancialStatementSummary>();

            // The Deleted folder uses the "Current" query, which takes only the tax payer's id.
            // Every other folder is filtered by the enum member name. For example, a folder value
            // named Sent is passed as the string "Sent", the same form GetFinancialStatementDto
            // stores in the Folder column.
            if (folder == Folder.Deleted)
            {
                statements =
                    FinancialStatementCompiledQuerries.GetFinancialStatementSummariesForFolderCurrent(connectionType, 
                        dataContext, taxPayer.Id).ToList();
            }
            else
            {
                statements =
                    FinancialStatementCompiledQuerries.GetFinancialStatementSummariesForFolder(connectionType, dataContext,
                       taxPayer.Id, folder.ToString()).ToList();
            }

            return statements;
        }

        public Dictionary<Folder, int> GetFinancialStatementCountInFolders(TaxPayer taxPayer)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);

            var counts = FinancialStatementCompiledQuerries.GetFinancialStatementCountInFolders(connectionType, dataContext, taxPayer.Id);

            // Each folder name returned by the query is parsed back into Folder. A name that
            // matches no member makes Enum.Parse throw, and two pairs with the same folder make
            // ToDictionary throw. Folders with no entry in the result are missing from the
            // dictionary instead of mapping to zero.
            return counts.ToDictionary(pair => (Folder)Enum.Parse(typeof(Folder), pair.Folder), pair => pair.Count);
        }

        public List<FinancialStatementSignature> GetFinancialStatementSignatures(int financialStatementId)
        {
            var dataContext = Helper.GetDataContext(connectionType,connectionString);

            var signatures = FinancialStatementCompiledQuerries.GetFinancialStatementSignatures(connectionType, dataContext, financialStatementId);

            return signatures.ToList();
        }

        /// <summary>
        /// Inserts the signature and writes the statement's current field values in a single
        /// SubmitChanges call.
        /// </summary>
        public void AddFinancialStatementSignature(FinancialStatement statement, FinancialStatementSignature signature)
        {
            using (var dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                // Complete is called only after SubmitChanges succeeds. If any step before it
                // throws, the scope is disposed without Complete and the transaction is rolled
                // back, so the statement update and the signature insert are stored together or
                // not at all.
                using (var transaction = new TransactionScope())
                {
                    var declarationElement = GetFinancialStatementDto(statement);
                    // The statement is attached and refreshed as in UpdateFinancialStatement, so
                    // its changed columns go out in the same submit as the signature row.
                    dataContext.FinancialStatementDtos.Attach(declarationElement);
                    dataContext.Refresh(RefreshMode.KeepCurrentValues, declarationElement);

                    var signatureElement = GetFinancialStatementSignatureDto(signature);
                    dataContext.FinancialStatementSignatureDtos.InsertOnSubmit(signatureElement);

                    dataContext.SubmitChanges();
                    // The signature Id is copied back after the insert, as AddFinancialStatement
                    // does for the statement.
                    signature.Id = signatureElement.Id;
                    transaction.Complete();
                }
            }
            GC.Collect();
        }

        public void UpdateFinancialStatementSignature(FinancialStatementSignature signature)
        {
            using (var dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                var signatureElement = GetFinancialStatementSignatureDto(signature);
                // Attach and then Refresh with KeepCurrentValues lets SubmitChanges write the
                // changed signature columns as an UPDATE of the existing row.
                dataContext.FinancialStatementSignatureDtos.Attach(signatureElement);
                dataContext.Refresh(RefreshMode.KeepCurrentValues, signatureElement);
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Unlike the overload that takes only the signature id, this version also writes the
        /// statement's current values in the same transaction as the signature delete.
        /// </summary>
        public void DeleteFinancialStatementSignature(FinancialStatement statement, int signatureId)
        {
            using (var dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                using (var transaction = new TransactionScope())
                {
                    var declarationElement = GetFinancialStatementDto(statement);
                    dataContext.FinancialStatementDtos.Attach(declarationElement);
                    dataContext.Refresh(RefreshMode.KeepCurrentValues, declarationElement);

                    // The signature row is loaded through this same context, because
                    // DeleteOnSubmit only accepts a row the context tracks.
                    var signatureElement = FinancialStatementCompiledQuerries.GetFinancialStatementSignatureById(connectionType, dataContext, signatureId);
                    dataContext.FinancialStatementSignatureDtos.DeleteOnSubmit(signatureElement);

                    dataContext.SubmitChanges();
                    transaction.Complete();
                }
            }
        }

        public void DeleteFinancialStatementSignature(int signatureId)
        {
            using (var dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                var signatureElement = FinancialStatementCompiledQuerries.GetFinancialStatementSignatureById(connectionType, dataContext, signatureId);

                dataContext.FinancialStatementSignatureDtos.DeleteOnSubmit(signatureElement);

                dataContext.SubmitChanges();
            }
        }


        #region private methods

        /// <summary>
        /// Copies an entity into a new, detached row. The caller decides whether to insert the row
        /// or to attach it as an existing one, which is why Id is copied as well.
        /// </summary>
        static DeclarationElement GetFinancialStatementDto(FinancialStatement statement)
        {
            var financialStatementDto = new DeclarationElement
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
                                   TaxPayerId = statement.TaxPayerID
                               };

            // A null DeliveryNote leaves the column null.
            if (statement.DeliveryNote != null)
            {
                financialStatementDto.DeliveryNote = statement.DeliveryNote.OuterXml;
            }

            // XmlFile has no null check, so the entity must always carry a main XML document; a
            // null one makes this line throw.
            financialStatementDto.XmlFile = statement.XmlFile.OuterXml;

            if (statement.SignedXmlFile != null)
            {
                financialStatementDto.SignedXmlFile = statement.SignedXmlFile.OuterXml;
            }

            financialStatementDto.IsXmlValid = statement.IsXmlValid;
            // Having no previous folder is stored as a null column, not as a folder name.
            financialStatementDto.PreviousFolder = statement.PreviousFolder.HasValue
                                                       ? statement.PreviousFolder.Value.ToString()
                                                       : null;
                                    
            return financialStatementDto;
        }

        /// <summary>
        /// Builds an entity from a row. The folder names are parsed back into enums, and each
        /// non-null XML column is loaded into its own XmlDocument.
        /// </summary>
        static FinancialStatement GetFinancialStatement(DeclarationElement financialStatementDto)
        {
            var financialStatement = new FinancialStatement
                               {
                                   NIP = financialStatementDto.NIP,
                                   CertyficateSerialNumber = financialStatementDto.CertyficateSerialNumber,
                                   ConfirmDate = financialStatementDto.ConfirmDate,
                                   CustomName = financialStatementDto.CustomName,
                                   Folder = (Folder)Enum.Parse(typeof(Folder), financialStatementDto.Folder),
                                   Id = financialStatementDto.Id,
                                   ImportDate = financialStatementDto.ImportDate,
                                   ReferenceNumber = financialStatementDto.ReferenceNumber,
                                   SendDate = financialStatementDto.SendDate,
                                   SignDate = financialStatementDto.SignDate,
                                   SignerFullName = financialStatementDto.SignerFullName,
                                   StatusDescription = financialStatementDto.StatusDescription,
                                   StatusNumber = financialStatementDto.StatusNumber,
                                   FormCode = financialStatementDto.FormCode,
                                   TaxPayerID = financialStatementDto.TaxPayerId
                               };

            if (financialStatementDto.DeliveryNote != null)
            {
                // Setting XmlResolver to null stops LoadXml from fetching external resources
                // referenced by the stored XML.
                financialStatement.DeliveryNote = new XmlDocument { XmlResolver = null };
                financialStatement.DeliveryNote.LoadXml(financialStatementDto.DeliveryNote);
            }

            financialStatement.XmlFile = new XmlDocument { XmlResolver = null };
            financialStatement.XmlFile.LoadXml(financialStatementDto.XmlFile);
            // The count is the length of the stored string, not of a re-serialised document. For
            // example, a stored XML text of 1,024 characters gives 1024 whatever formatting it
            // uses.
            financialStatement.XmlFileCharCount = financialStatementDto.XmlFile.Length;
            if (financialStatementDto.SignedXmlFile != null)
            {
                financialStatement.SignedXmlFile = new XmlDocument { XmlResolver = null };
                financialStatement.SignedXmlFile.LoadXml(financialStatementDto.SignedXmlFile);
            }

            financialStatement.IsXmlValid = financialStatementDto.IsXmlValid;
            // A null column becomes a null Folder?; any other value must be a Folder member name.
            financialStatement.PreviousFolder = financialStatementDto.PreviousFolder == null
                                                    ? (Folder?)null
                                                    : (Folder)Enum.Parse(typeof(Folder), financialStatementDto.PreviousFolder);
            

            // Signatures are loaded only when a signed XML file exists. Otherwise the entity's
            // Signatures keeps whatever value FinancialStatement gives it when it is created.
            if (financialStatement.SignedXmlFile != null)
            {

                financialStatement.Signatures = financialStatementDto
                    .Signatures
                    .Select(s => GetFinancialStatementSignature(s))
                    .ToArray();
            }
                                    
            return financialStatement;
        }

        /// <summary>
        /// Copies each field, Id included, so the same mapping serves both an insert and an attach
        /// of an existing signature row.
        /// </summary>
        static FinancialStatementSignatureDto GetFinancialStatementSignatureDto(FinancialStatementSignature signature)
        {
            var signatureDto = new FinancialStatementSignatureDto
                                   {
                                       Id = signature.Id,
                                       FinancialStatementId = signature.FinancialStatementId,
                                       CertificateSerialNumber = signature.CertificateSerialNumber,
                                       SignatureDescription = signature.SignatureDescription,
                                       SignatureId = signature.SignatureId,
                                       SignatureImportDate = signature.SignatureImportDate,
                                       SignDate = signature.SignDate,
                                       SignerFullName = signature.SignerFullName
                                   };
            return signatureDto;
        }

        /// <summary>
        /// The reverse of GetFinancialStatementSignatureDto, used for each signature row when a
        /// statement is read.
        /// </summary>
        static FinancialStatementSignature GetFinancialStatementSignature(FinancialStatementSignatureDto signatureDto)
        {
            var signature = new FinancialStatementSignature
                                {
                                    Id = signatureDto.Id,
                                    FinancialStatementId = signatureDto.FinancialStatementId,
                                    CertificateSerialNumber = signatureDto.CertificateSerialNumber,
                                    SignatureDescription = signatureDto.SignatureDescription,
                                    SignatureId = signatureDto.SignatureId,
                                    SignatureImportDate = signatureDto.SignatureImportDate,
                                    SignDate = signatureDto.SignDate,
                                    SignerFullName = signatureDto.SignerFullName
                                };
            return signature;
        }

        #endregion
    }
}
