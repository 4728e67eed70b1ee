/*
 * Reads financial statements and their signatures through LINQ to SQL compiled queries that are
 * built when first needed and kept in two static caches, one per database kind. Each public method
 * first picks the cache for the caller's connType and, the first time that cache lacks its name,
 * compiles its query and stores it there. It then casts the stored object back to its exact Func
 * type and runs it with the caller's context and arguments. Summary queries project rows into
 * FinancialStatementSummary and parse the stored folder text into a Folder value. Signature
 * queries read the signature table either by statement id or by the signature row's own id.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using eDeklaracje.DataAccess.LinqImplementation.DataModel;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.LinqImplementation
{
    /// <summary>
    /// LINQ to SQL compiled queries of the financial statement repository, compiled once per database kind on
    /// first use, as in FenvoFenDocumentCompiledQuerries.
    /// </summary>
    internal static class FinancialStatementCompiledQuerries
    {
        /// <summary>
        /// Delegates compiled for SQL Server Compact contexts, keyed by the query name constants
        /// below. Values are stored as object, so every read must cast to the exact Func type used
        /// at compile time.
        /// </summary>
        private static Dictionary<string, object> querriesSqlCE = new Dictionary<string, object>();

        /// <summary>
        /// Delegates for SQL Server contexts. Nothing removes entries from either cache, and the
        /// cache is chosen by connType alone, so the connType passed must match the context passed
        /// with it.
        /// </summary>
        private static Dictionary<string, object> querriesSqlServer = new Dictionary<string, object>();

        /// <summary>
        /// Each of the eight queries needs a distinct key. A shared key would hand one method
        /// another query's delegate and fail the cast with InvalidCastException.
        /// </summary>
        private const string QueryFinancialStatementCountForTaxPayer = "GetFinancialStatementCountForTaxPayer";

        private const string QueryFinancialStatementById = "GetFinancialStatementById";

        private const string QueryFinancialStatementSummaryById = "GetFinancialStatementSummaryById";

        private const string QueryFinancialStatementSummariesForFolder = "GetFinancialStatementSummariesForFolder";

        private const string QueryFinancialStatementSummariesForFolderCurrent = "GetFinancialStatementSummariesForFolderCurrent";

        private const string QueryFinancialStatementCountInFolders = "GetFinancialStatementCountInFolders";

        private const string QueryFinancialStatementSignatures = "GetFinancialStatementSignatures";

        private const string QueryFinancialStatementSignatureById = "GetFinancialStatementSignatureById";

        /// <summary>
        /// The folders whose documents the current-documents view lists.
        /// </summary>
        private static readonly string FolderConfirmed = Folder.Confirmed.ToString();

        /// <summary>
        /// Enum ToString returns the member's name, so these are the names compared with the Folder
        /// column. Static initialization sets them before any method here runs, so the compiled
        /// current-folder filter always sees them filled.
        /// </summary>
        private static readonly string FolderError = Folder.Error.ToString();

        private static readonly string FolderImported = Folder.Imported.ToString();

        private static readonly string FolderSent = Folder.Sent.ToString();

        private static readonly string FolderSigned = Folder.Signed.ToString();

        /// <summary>
        /// Any connType other than SqlCe and SqlServer throws ArgumentException, before any query
        /// is compiled or run.
        /// </summary>
        private static Dictionary<string, object> GetQueryCacheForDB(DatabaseConnectionType connType)
        {
            if (connType == DatabaseConnectionType.SqlCe)
            {
                return querriesSqlCE;
            }
            if (connType == DatabaseConnectionType.SqlServer)
            {
                return querriesSqlServer;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Counts the taxpayer's statements across every folder. The result is 0 when there are
        /// none, and an id with no taxpayer row is not an error.
        /// </summary>
        public static int GetFinancialStatementCountForTaxPayer(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            // Compiled on the first call per database kind and reused after that. The lookup and
            // cast below run on every call.
            if (!queryCache.ContainsKey(FinancialStatementCompiledQuerries.QueryFinancialStatementCountForTaxPayer))
            {
                queryCache.Add(FinancialStatementCompiledQuerries.QueryFinancialStatementCountForTaxPayer, CompiledQuery.Compile<eDeklaracjeDataContext, int, int>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.FinancialStatementDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).Count()));
            }
            // The cast names a context, an int argument and an int result, the same type arguments
            // given to Compile above.
            return ((Func<eDeklaracjeDataContext, int, int>)queryCache[FinancialStatementCompiledQuerries.QueryFinancialStatementCountForTaxPayer])(context, taxPayerId);
        }

        /// <summary>
        /// Null when no row has the id.
        /// </summary>
        public static FinancialStatementDto GetFinancialStatementById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int id)
        {
            // SingleOrDefault yields null for no match and throws InvalidOperationException if
            // more than one row has the id.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FinancialStatementCompiledQuerries.QueryFinancialStatementById))
            {
                queryCache.Add(FinancialStatementCompiledQuerries.QueryFinancialStatementById, CompiledQuery.Compile<eDeklaracjeDataContext, int, FinancialStatementDto>(
                    (eDeklaracjeDataContext pContext, int pId) => pContext.FinancialStatementDtos.Where(x => x.Id == pId).SingleOrDefault()));
            }
            return ((Func<eDeklaracjeDataContext, int, FinancialStatementDto>)queryCache[FinancialStatementCompiledQuerries.QueryFinancialStatementById])(context, id);
        }

        /// <summary>
        /// Null when no row has the id.
        /// </summary>
        public static FinancialStatementSummary GetFinancialStatementSummaryById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int id)
        {
            // The id filter and the projection form one compiled query, so only the summary
            // columns are read, and SingleOrDefault returns null when no row has the id.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FinancialStatementCompiledQuerries.QueryFinancialStatementSummaryById))
            {
                // Enum.Parse runs as the row is materialized and throws ArgumentException if the
                // stored folder text names no Folder member. A null StatusNumber becomes 0, so the
                // summary shows 0 for it.
                queryCache.Add(FinancialStatementCompiledQuerries.QueryFinancialStatementSummaryById, CompiledQuery.Compile<eDeklaracjeDataContext, int, FinancialStatementSummary>(
                    (eDeklaracjeDataContext pContext, int pId) => pContext.FinancialStatementDtos.Where(x => x.Id == pId).Select(statement => new FinancialStatementSummary
                    {
                        CertyficateSerialNumber = statement.CertyficateSerialNumber,
                        ConfirmDate = statement.ConfirmDate,
                        CustomName = statement.CustomName,
                        Folder = (Folder)Enum.Parse(typeof(Folder), statement.Folder),
                        Id = statement.Id,
                        ImportDate = statement.ImportDate,
                        IsXmlValid = statement.IsXmlValid,
                        NIP = statement.NIP,
                        ReferenceNumber = statement.ReferenceNumber,
                        SendDate = statement.SendDate,
                        SignDate = statement.SignDate,
                        SignerFullName = statement.SignerFullName,
                        StatusDescription = statement.StatusDescription,
                        StatusNumber = statement.StatusNumber ?? 0,
                        TaxPayerID = statement.TaxPayerId,
                        FormCode = statement.FormCode,
                    }).SingleOrDefault()));
            }
            return ((Func<eDeklaracjeDataContext, int, FinancialStatementSummary>)queryCache[FinancialStatementCompiledQuerries.QueryFinancialStatementSummaryById])(context, id);
        }

        /// <summary>
        /// The folder is compared by its stored name, e.g. the text of Folder.Sent.
        /// </summary>
        public static IQueryable<FinancialStatementSummary> GetFinancialStatementSummariesForFolder(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId, string folder)
        {
            // The folder string is compared with the stored text exactly as given. A string that
            // matches no stored folder yields no rows rather than an error, and the taxpayer
            // filter applies as well.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FinancialStatementCompiledQuerries.QueryFinancialStatementSummariesForFolder))
            {
                // This projection copies the same sixteen fields as
                // GetFinancialStatementSummaryById and the current-folder query. A field added to
                // FinancialStatementSummary is filled only in those projections that are changed
                // to set it.
                queryCache.Add(FinancialStatementCompiledQuerries.QueryFinancialStatementSummariesForFolder, CompiledQuery.Compile<eDeklaracjeDataContext, int, string, IQueryable<FinancialStatementSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId, string pFolder) => pContext.FinancialStatementDtos.Where(statement => statement.Folder == pFolder && statement.TaxPayerId == pTaxPayerId).Select(statement => new FinancialStatementSummary
                    {
                        CertyficateSerialNumber = statement.CertyficateSerialNumber,
                        ConfirmDate = statement.ConfirmDate,
                        CustomName = statement.CustomName,
                        Folder = (Folder)Enum.Parse(typeof(Folder), statement.Folder),
                        Id = statement.Id,
                        ImportDate = statement.ImportDate,
                        IsXmlValid = statement.IsXmlValid,
                        NIP = statement.NIP,
                        ReferenceNumber = statement.ReferenceNumber,
                        SendDate = statement.SendDate,
                        SignDate = statement.SignDate,
                        SignerFullName = statement.SignerFullName,
                        StatusDescription = statement.StatusDescription,
                        StatusNumber = statement.StatusNumber ?? 0,
                        TaxPayerID = statement.TaxPayerId,
                        FormCode = statement.FormCode,
                    })));
            }
            // Arguments go in the order the compiled lambda declares them: context, taxpayer id,
            // then folder text.
            return ((Func<eDeklaracjeDataContext, int, string, IQueryable<FinancialStatementSummary>>)queryCache[FinancialStatementCompiledQuerries.QueryFinancialStatementSummariesForFolder])(context, taxPayerId, folder);
        }

        /// <summary>
        /// Lists the taxpayer's documents in the Confirmed, Error, Imported, Sent and Signed folders.
        /// </summary>
        public static IQueryable<FinancialStatementSummary> GetFinancialStatementSummariesForFolderCurrent(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            // Combines five OR'd folder tests, bracketed together, with the taxpayer test. A
            // statement of this taxpayer whose text equals Folder.Signed.ToString() is listed,
            // while one in any folder outside the five is left out even though it belongs to the
            // same taxpayer.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FinancialStatementCompiledQuerries.QueryFinancialStatementSummariesForFolderCurrent))
            {
                // The projection, including the Enum.Parse of the folder and the 0 used for a null
                // StatusNumber, is the same as in the single-folder query.
                queryCache.Add(FinancialStatementCompiledQuerries.QueryFinancialStatementSummariesForFolderCurrent, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<FinancialStatementSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.FinancialStatementDtos.Where(statement => ((((statement.Folder == FolderConfirmed
                        || statement.Folder == FolderError)
                        || statement.Folder == FolderImported)
                        || statement.Folder == FolderSent)
                        || statement.Folder == FolderSigned)
                        && statement.TaxPayerId == pTaxPayerId).Select(statement => new FinancialStatementSummary
                        {
                            CertyficateSerialNumber = statement.CertyficateSerialNumber,
                            ConfirmDate = statement.ConfirmDate,
                            CustomName = statement.CustomName,
                            Folder = (Folder)Enum.Parse(typeof(Folder), statement.Folder),
                            Id = statement.Id,
                            ImportDate = statement.ImportDate,
                            IsXmlValid = statement.IsXmlValid,
                            NIP = statement.NIP,
                            ReferenceNumber = statement.ReferenceNumber,
                            SendDate = statement.SendDate,
                            SignDate = statement.SignDate,
                            SignerFullName = statement.SignerFullName,
                            StatusDescription = statement.StatusDescription,
                            StatusNumber = statement.StatusNumber ?? 0,
                            TaxPayerID = statement.TaxPayerId,
                            FormCode = statement.FormCode,
                        })));
            }
            return ((Func<eDeklaracjeDataContext, int, IQueryable<FinancialStatementSummary>>)queryCache[FinancialStatementCompiledQuerries.QueryFinancialStatementSummariesForFolderCurrent])(context, taxPayerId);
        }

        /// <summary>
        /// One row per folder name that has documents of the taxpayer.
        /// </summary>
        public static IQueryable<FolderDeclarationCount> GetFinancialStatementCountInFolders(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            // Groups on the stored folder text, so each FolderDeclarationCount.Folder is that raw
            // string and no Enum.Parse can fail here. Folders with no statements get no row rather
            // than a zero count. For example, two statements with text Sent and one with text
            // Error give (Sent, 2) and (Error, 1).
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FinancialStatementCompiledQuerries.QueryFinancialStatementCountInFolders))
            {
                queryCache.Add(FinancialStatementCompiledQuerries.QueryFinancialStatementCountInFolders, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.FinancialStatementDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).GroupBy(statement => statement.Folder).Select(grouping => new FolderDeclarationCount
                    {
                        Folder = grouping.Key,
                        Count = grouping.Count(),
                    })));
            }
            // The result comes from the caller's context, so its rows reflect the database that
            // context is connected to.
            return ((Func<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>)queryCache[FinancialStatementCompiledQuerries.QueryFinancialStatementCountInFolders])(context, taxPayerId);
        }

        /// <summary>
        /// Lists the signatures of one statement by its id, without any taxpayer or folder filter.
        /// A statement that has no signatures yields an empty result.
        /// </summary>
        public static IQueryable<FinancialStatementSignature> GetFinancialStatementSignatures(DatabaseConnectionType connType, eDeklaracjeDataContext context, int financialStatementId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FinancialStatementCompiledQuerries.QueryFinancialStatementSignatures))
            {
                // Every column read here is copied as is into FinancialStatementSignature, with no
                // nulls replaced or values parsed.
                queryCache.Add(FinancialStatementCompiledQuerries.QueryFinancialStatementSignatures, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<FinancialStatementSignature>>(
                    (eDeklaracjeDataContext pContext, int pFinancialStatementId) => pContext.FinancialStatementSignatureDtos.Where(signature => signature.FinancialStatementId == pFinancialStatementId).Select(signature => new FinancialStatementSignature
                    {
                        Id = signature.Id,
                        FinancialStatementId = signature.FinancialStatementId,
                        CertificateSerialNumber = signature.CertificateSerialNumber,
                        SignatureDescription = signature.SignatureDescription,
                        SignatureId = signature.SignatureId,
                        SignatureImportDate = signature.SignatureImportDate,
                        SignDate = signature.SignDate,
                        SignerFullName = signature.SignerFullName,
                    })));
            }
            // The cast type must match the Compile call above: a context, an int statement id and
            // an IQueryable of FinancialStatementSignature.
            return ((Func<eDeklaracjeDataContext, int, IQueryable<FinancialStatementSignature>>)queryCache[FinancialStatementCompiledQuerries.QueryFinancialStatementSignatures])(context, financialStatementId);
        }

        /// <summary>
        /// Null when no row has the id.
        /// </summary>
        public static FinancialStatementSignatureDto GetFinancialStatementSignatureById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int signatureId)
        {
            // Looks up by the signature row's own Id, not by the SignatureId value that the list
            // query copies out. It returns null when no row has the id.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FinancialStatementCompiledQuerries.QueryFinancialStatementSignatureById))
            {
                // SingleOrDefault throws InvalidOperationException if more than one signature row
                // matched the id.
                queryCache.Add(FinancialStatementCompiledQuerries.QueryFinancialStatementSignatureById, CompiledQuery.Compile<eDeklaracjeDataContext, int, FinancialStatementSignatureDto>(
                    (eDeklaracjeDataContext pContext, int pSignatureId) => pContext.FinancialStatementSignatureDtos.Where(x => x.Id == pSignatureId).SingleOrDefault()));
            }
            return ((Func<eDeklaracjeDataContext, int, FinancialStatementSignatureDto>)queryCache[FinancialStatementCompiledQuerries.QueryFinancialStatementSignatureById])(context, signatureId);
        }
    }
}
