/*
 * Serves the ePUAP document reads for one taxpayer through LINQ to SQL compiled queries that are
 * built when first needed and kept in static caches. Each public method picks the cache for the
 * caller's database kind and, the first time that cache lacks its query name, compiles its query
 * and stores it there. It then casts the stored object back to its exact Func type and runs it
 * with the caller's context and arguments. The two summary queries project rows into
 * EPuapDocumentSummary and parse the stored folder text back into a Folder value, while the folder
 * count query groups on that text as stored. Nothing removes cache entries, so a compiled query
 * stays for the life of the application domain.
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
    /// LINQ to SQL compiled queries of the ePUAP document repository, compiled once per database kind on
    /// first use, as in FenvoFenDocumentCompiledQuerries.
    /// </summary>
    internal static class EPuapDocumentCompiledQuerries
    {
        /// <summary>
        /// Delegates compiled for SQL Server Compact contexts, keyed by the query name constants
        /// below. The values are held as object, so every read must cast to the Func type the query
        /// was compiled with.
        /// </summary>
        private static Dictionary<string, object> querriesSqlCE = new Dictionary<string, object>();

        /// <summary>
        /// Delegates for SQL Server contexts. The cache is chosen by connType alone, so a caller
        /// must pass the kind that matches the context it hands over.
        /// </summary>
        private static Dictionary<string, object> querriesSqlServer = new Dictionary<string, object>();

        /// <summary>
        /// Each query needs its own key. If two methods shared one, the second would find the first
        /// one's delegate and fail the cast with InvalidCastException.
        /// </summary>
        private const string QueryEPuapDocumentCountForTaxPayer = "GetEPuapDocumentCountForTaxPayer";

        private const string QueryEPuapDocumentById = "GetEPuapDocumentById";

        private const string QueryEPuapDocumentSummariesForFolder = "GetEPuapDocumentSummariesForFolder";

        private const string QueryEPuapDocumentSummariesForFolderCurrent = "GetEPuapDocumentSummariesForFolderCurrent";

        private const string QueryEPuapDocumentCountInFolders = "GetEPuapDocumentCountInFolders";

        /// <summary>
        /// The folders whose documents the current-documents view lists.
        /// </summary>
        private static readonly string FolderConfirmed = Folder.Confirmed.ToString();

        /// <summary>
        /// Enum ToString yields the member's name, so these hold folder names in the form the
        /// Folder column is compared against. Static initialization fills them before any method of
        /// the class runs, so the compiled filter never sees them unset.
        /// </summary>
        private static readonly string FolderError = Folder.Error.ToString();

        private static readonly string FolderImported = Folder.Imported.ToString();

        private static readonly string FolderSent = Folder.Sent.ToString();

        private static readonly string FolderSigned = Folder.Signed.ToString();

        /// <summary>
        /// Maps the database kind to its cache. Any kind other than SqlCe and SqlServer throws
        /// ArgumentException before a query is compiled or run.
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
        /// Counts the taxpayer's documents across all folders. A taxpayer with no documents gives
        /// 0, and an id with no taxpayer row is not an error.
        /// </summary>
        public static int GetEPuapDocumentCountForTaxPayer(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            // The first call for this database kind compiles the expression and stores it. Later
            // calls go straight to the lookup and cast below.
            if (!queryCache.ContainsKey(EPuapDocumentCompiledQuerries.QueryEPuapDocumentCountForTaxPayer))
            {
                queryCache.Add(EPuapDocumentCompiledQuerries.QueryEPuapDocumentCountForTaxPayer, CompiledQuery.Compile<eDeklaracjeDataContext, int, int>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.EPuapDocumentDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).Count()));
            }
            // The cast must use the same type arguments given to Compile above: a context, an int
            // argument and an int result.
            return ((Func<eDeklaracjeDataContext, int, int>)queryCache[EPuapDocumentCompiledQuerries.QueryEPuapDocumentCountForTaxPayer])(context, taxPayerId);
        }

        /// <summary>
        /// Null when no row has the id.
        /// </summary>
        public static EPuapDocumentDto GetEPuapDocumentById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int id)
        {
            // SingleOrDefault gives null when nothing matches and throws InvalidOperationException
            // if more than one row has the id.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(EPuapDocumentCompiledQuerries.QueryEPuapDocumentById))
            {
                queryCache.Add(EPuapDocumentCompiledQuerries.QueryEPuapDocumentById, CompiledQuery.Compile<eDeklaracjeDataContext, int, EPuapDocumentDto>(
                    (eDeklaracjeDataContext pContext, int pId) => pContext.EPuapDocumentDtos.Where(x => x.Id == pId).SingleOrDefault()));
            }
            return ((Func<eDeklaracjeDataContext, int, EPuapDocumentDto>)queryCache[EPuapDocumentCompiledQuerries.QueryEPuapDocumentById])(context, id);
        }

        /// <summary>
        /// The folder is compared by its stored name, e.g. the text of Folder.Sent.
        /// </summary>
        public static IQueryable<EPuapDocumentSummary> GetEPuapDocumentSummariesForFolder(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId, string folder)
        {
            // The folder string is matched against the stored text exactly as passed. A string
            // that matches no stored folder yields an empty result, not an error.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(EPuapDocumentCompiledQuerries.QueryEPuapDocumentSummariesForFolder))
            {
                // Enum.Parse runs on each row as it is materialized, and it throws
                // ArgumentException if the stored text names no Folder member. A null StatusNumber
                // is reported as 0.
                queryCache.Add(EPuapDocumentCompiledQuerries.QueryEPuapDocumentSummariesForFolder, CompiledQuery.Compile<eDeklaracjeDataContext, int, string, IQueryable<EPuapDocumentSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId, string pFolder) => pContext.EPuapDocumentDtos.Where(statement => statement.Folder == pFolder && statement.TaxPayerId == pTaxPayerId).Select(statement => new EPuapDocumentSummary
                    {
                        CertyficateSerialNumber = statement.CertyficateSerialNumber,
                        ConfirmDate = statement.ConfirmDate,
                        CustomName = statement.CustomName,
                        Folder = (Folder)Enum.Parse(typeof(Folder), statement.Folder),
                        Id = statement.Id,
                        ImportDate = statement.ImportDate,
                        ReferenceNumber = statement.ReferenceNumber,
                        SendDate = statement.SendDate,
                        SignerFullName = statement.SignerFullName,
                        StatusDescription = statement.StatusDescription,
                        StatusNumber = statement.StatusNumber ?? 0,
                        TaxPayerID = statement.TaxPayerId,
                        DocumentType = statement.DocumentType,
                        DocumentFileContentType = statement.DocumentFileContentType,
                        DestinationAddress = statement.DestinationAddress,
                        DestinationName = statement.DestinationName,
                        UppReferenceNumber = statement.UppReferenceNumber,
                    })));
            }
            // Arguments go in the order the compiled lambda declares them: context, taxpayer id,
            // then folder text.
            return ((Func<eDeklaracjeDataContext, int, string, IQueryable<EPuapDocumentSummary>>)queryCache[EPuapDocumentCompiledQuerries.QueryEPuapDocumentSummariesForFolder])(context, taxPayerId, folder);
        }

        /// <summary>
        /// Lists the taxpayer's documents in the Confirmed, Error, Imported, Sent and Signed folders.
        /// </summary>
        public static IQueryable<EPuapDocumentSummary> GetEPuapDocumentSummariesForFolderCurrent(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            // Five OR'd folder tests, bracketed together and then ANDed with the taxpayer test. A
            // row of this taxpayer whose text equals Folder.Sent.ToString() is listed, while rows
            // in any folder outside the five are left out.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(EPuapDocumentCompiledQuerries.QueryEPuapDocumentSummariesForFolderCurrent))
            {
                queryCache.Add(EPuapDocumentCompiledQuerries.QueryEPuapDocumentSummariesForFolderCurrent, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<EPuapDocumentSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.EPuapDocumentDtos.Where(statement => ((((statement.Folder == FolderConfirmed
                        || statement.Folder == FolderError)
                        || statement.Folder == FolderImported)
                        || statement.Folder == FolderSent)
                        || statement.Folder == FolderSigned)
                        && statement.TaxPayerId == pTaxPayerId).Select(statement => new EPuapDocumentSummary
                        {
                            CertyficateSerialNumber = statement.CertyficateSerialNumber,
                            ConfirmDate = statement.ConfirmDate,
                            CustomName = statement.CustomName,
                            Folder = (Folder)Enum.Parse(typeof(Folder), statement.Folder),
                            Id = statement.Id,
                            ImportDate = statement.ImportDate,
                            ReferenceNumber = statement.ReferenceNumber,
                            SendDate = statement.SendDate,
                            SignerFullName = statement.SignerFullName,
                            StatusDescription = statement.StatusDescription,
                            StatusNumber = statement.StatusNumber ?? 0,
                            TaxPayerID = statement.TaxPayerId,
                            DocumentType = statement.DocumentType,
                            DocumentFileContentType = statement.DocumentFileContentType,
                            DestinationAddress = statement.DestinationAddress,
                            DestinationName = statement.DestinationName,
                            UppReferenceNumber = statement.UppReferenceNumber,
                        })));
            }
            // The projection matches GetEPuapDocumentSummariesForFolder field for field. A field
            // added to EPuapDocumentSummary is filled only by the queries that are changed to set
            // it.
            return ((Func<eDeklaracjeDataContext, int, IQueryable<EPuapDocumentSummary>>)queryCache[EPuapDocumentCompiledQuerries.QueryEPuapDocumentSummariesForFolderCurrent])(context, taxPayerId);
        }

        /// <summary>
        /// One row per folder name that has documents of the taxpayer.
        /// </summary>
        public static IQueryable<FolderDeclarationCount> GetEPuapDocumentCountInFolders(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            // Groups on the raw folder text, so each FolderDeclarationCount.Folder is the stored
            // string and no Enum.Parse can fail here. Folders without documents of this taxpayer
            // get no row rather than a zero count. For example, three rows with text Sent and one
            // with text Error give two rows, counting 3 and 1.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(EPuapDocumentCompiledQuerries.QueryEPuapDocumentCountInFolders))
            {
                queryCache.Add(EPuapDocumentCompiledQuerries.QueryEPuapDocumentCountInFolders, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.EPuapDocumentDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).GroupBy(statement => statement.Folder).Select(grouping => new FolderDeclarationCount
                    {
                        Folder = grouping.Key,
                        Count = grouping.Count(),
                    })));
            }
            // The delegate runs with the caller's context, so the query executes against whatever
            // connection that context uses.
            return ((Func<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>)queryCache[EPuapDocumentCompiledQuerries.QueryEPuapDocumentCountInFolders])(context, taxPayerId);
        }
    }
}
