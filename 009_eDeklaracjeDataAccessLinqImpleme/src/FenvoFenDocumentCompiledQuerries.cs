/*
 * Runs a fixed set of LINQ to SQL queries against the FenvoFenDocumentDtos table, each one
 * compiled once and reused on later calls. Every public method picks a cache for the caller's
 * connection type, compiles its lambda into that cache under a constant string key on first use,
 * then casts the stored object back to the matching Func and invokes it with the caller's data
 * context and arguments. The two caches are static, so compiled queries are shared across all
 * contexts and callers of the same connection type. Folder names are held as strings because the
 * Folder column is compared as text, while the summaries expose it as the Folder enum.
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
    /// Static holder for the compiled queries; it has no per-instance state, so every piece of
    /// shared state lives in the static caches below.
    /// </summary>
    internal static class FenvoFenDocumentCompiledQuerries
    {
        /// <summary>
        /// Compiled queries for SqlCe connections, keyed by the Query constants; values are stored
        /// as object and each method casts its entry back to the exact Func signature it compiled.
        /// </summary>
        private static Dictionary<string, object> querriesSqlCE = new Dictionary<string, object>();

        /// <summary>
        /// Compiled queries for SqlServer connections; being a separate dictionary, a query
        /// compiled on a SqlServer call is found only by later SqlServer calls, and a SqlCe call
        /// compiles its own copy.
        /// </summary>
        private static Dictionary<string, object> querriesSqlServer = new Dictionary<string, object>();

        /// <summary>
        /// Each key below names one cached entry, and the entry's delegate type is fixed by the
        /// method that uses that key, so two methods must never share a key or the cast on lookup
        /// would fail.
        /// </summary>
        private const string QueryGetFenvoFenDocumentCountForTaxPayer = "GetFenvoFenDocumentCountForTaxPayer ";

        private const string QueryGetFenvoFenDocumentById = "GetFenvoFenDocumentById";

        private const string QueryGetFenvoFenDocumentSummaryById = "GetFenvoFenDocumentSummaryById";

        private const string QueryGetFenvoFenDocumentSummariesForFolder = "GetFenvoFenDocumentSummariesForFolder";

        private const string QueryGetFenvoFenDocumentSummariesForFolderCurrent = "GetFenvoFenDocumentSummariesForFolderCurrent";

        private const string QueryGetFenvoFenDocumentCountInFolders = "GetFenvoFenDocumentCountInFolders";

        /// <summary>
        /// Enum names turned into the text stored in the Folder column, for example Folder.Sent
        /// gives "Sent"; computed once and read by the current-folder query filter.
        /// </summary>
        private static readonly string FolderConfirmed = Folder.Confirmed.ToString();

        private static readonly string FolderError = Folder.Error.ToString();

        private static readonly string FolderImported = Folder.Imported.ToString();

        private static readonly string FolderSent = Folder.Sent.ToString();

        private static readonly string FolderSigned = Folder.Signed.ToString();

        /// <summary>
        /// Maps a connection type to its cache; any value other than SqlCe or SqlServer throws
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
        /// Counts the taxpayer's documents in the database; a taxpayer with no rows gives 0.
        /// </summary>
        public static int GetFenvoFenDocumentCountForTaxPayer(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            // On the first call for this connection type the query is compiled and stored; later
            // calls skip straight to the lookup below.
            if (!queryCache.ContainsKey(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentCountForTaxPayer))
            {
                queryCache.Add(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentCountForTaxPayer, CompiledQuery.Compile<eDeklaracjeDataContext, int, int>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.FenvoFenDocumentDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).Count()));
            }
            // The cast type must stay identical to the Compile type arguments above, since the
            // dictionary only holds object.
            return ((Func<eDeklaracjeDataContext, int, int>)queryCache[FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentCountForTaxPayer])(context, taxPayerId);
        }

        /// <summary>
        /// Looks a document up by its Id; returns null when no row has that Id, and SingleOrDefault
        /// throws if more than one row matches.
        /// </summary>
        public static FenvoFenDocumentDto GetFenvoFenDocumentById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int declarationId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            // Compiles the by-Id lookup once per connection type; the lambda's second parameter
            // receives declarationId at call time.
            if (!queryCache.ContainsKey(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentById))
            {
                queryCache.Add(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentById, CompiledQuery.Compile<eDeklaracjeDataContext, int, FenvoFenDocumentDto>(
                    (eDeklaracjeDataContext pContext, int pDeclataionId) => pContext.FenvoFenDocumentDtos.Where(x => x.Id == pDeclataionId).SingleOrDefault()));
            }
            return (FenvoFenDocumentDto)((Func<eDeklaracjeDataContext, int, FenvoFenDocumentDto>)queryCache[FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentById])(context, declarationId);
        }

        /// <summary>
        /// Same Id lookup as above but projected into a summary, so only the listed columns are
        /// read and the caller gets the Folder as an enum.
        /// </summary>
        public static FenvoFenDocumentSummary GetFenvoFenDocumentSummaryById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int declarationId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummaryById))
            {
                // In the projection, Enum.Parse turns the stored folder text into a Folder value
                // and throws if the text names no Folder member; a null StatusNumber is reported
                // as 0.
                queryCache.Add(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummaryById, CompiledQuery.Compile<eDeklaracjeDataContext, int, FenvoFenDocumentSummary>(
                    (eDeklaracjeDataContext pContext, int pDeclataionId) => pContext.FenvoFenDocumentDtos.Where(x => x.Id == pDeclataionId).Select(statement => new FenvoFenDocumentSummary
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
                        FormCode = statement.FormCode,
                        TaxPayerID = statement.TaxPayerId,
                        SendUsedTestGateway = statement.SendUsedTestGateway,
                    }).SingleOrDefault()));
            }
            // Null comes back when no document has this Id, as with the full-entity lookup.
            return (FenvoFenDocumentSummary)((Func<eDeklaracjeDataContext, int, FenvoFenDocumentSummary>)queryCache[FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummaryById])(context, declarationId);
        }

        /// <summary>
        /// Lists summaries for one taxpayer in one folder; folder is compared as an exact string
        /// with the column, so it must be spelled like an enum name, for example "Sent".
        /// </summary>
        public static IQueryable<FenvoFenDocumentSummary> GetFenvoFenDocumentSummariesForFolder(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId, string folder)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummariesForFolder))
            {
                // The compiled lambda takes the folder as a parameter, so one compiled query
                // serves every folder value.
                queryCache.Add(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummariesForFolder, CompiledQuery.Compile<eDeklaracjeDataContext, int, string, IQueryable<FenvoFenDocumentSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId, string pFolder) => pContext.FenvoFenDocumentDtos.Where(statement => statement.Folder == pFolder && statement.TaxPayerId == pTaxPayerId).Select(statement => new FenvoFenDocumentSummary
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
                        FormCode = statement.FormCode,
                        TaxPayerID = statement.TaxPayerId,
                        SendUsedTestGateway = statement.SendUsedTestGateway,
                    })));
            }
            // The returned sequence comes from the given context, so it should be enumerated while
            // that context is still usable.
            return ((Func<eDeklaracjeDataContext, int, string, IQueryable<FenvoFenDocumentSummary>>)queryCache[FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummariesForFolder])(context, taxPayerId, folder);
        }

        /// <summary>
        /// Lists summaries for one taxpayer across the five folders Confirmed, Error, Imported,
        /// Sent and Signed; documents whose folder text is anything else are left out.
        /// </summary>
        public static IQueryable<FenvoFenDocumentSummary> GetFenvoFenDocumentSummariesForFolderCurrent(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummariesForFolderCurrent))
            {
                // The folder strings are read from the static fields inside the expression instead
                // of being passed in, so this query has only the taxpayer id as a parameter.
                queryCache.Add(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummariesForFolderCurrent, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<FenvoFenDocumentSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.FenvoFenDocumentDtos.Where(statement => ((((statement.Folder == FolderConfirmed
                        || statement.Folder == FolderError)
                        || statement.Folder == FolderImported)
                        || statement.Folder == FolderSent)
                        || statement.Folder == FolderSigned)
                        && statement.TaxPayerId == pTaxPayerId).Select(statement => new FenvoFenDocumentSummary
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
                            FormCode = statement.FormCode,
                            TaxPayerID = statement.TaxPayerId,
                            SendUsedTestGateway = statement.SendUsedTestGateway,
                        })));
            }
            // As with the single-folder list, results are tied to the context passed in.
            return ((Func<eDeklaracjeDataContext, int, IQueryable<FenvoFenDocumentSummary>>)queryCache[FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentSummariesForFolderCurrent])(context, taxPayerId);
        }

        /// <summary>
        /// Counts the taxpayer's documents per folder by grouping on the raw folder text; a
        /// taxpayer with three Sent rows and one Error row yields ("Sent", 3) and ("Error", 1).
        /// </summary>
        public static IQueryable<FolderDeclarationCount> GetFenvoFenDocumentCountInFolders(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentCountInFolders))
            {
                // Folders with no documents form no group, so they are absent from the result
                // rather than listed with a count of 0.
                queryCache.Add(FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentCountInFolders, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.FenvoFenDocumentDtos.Where((statement) => statement.TaxPayerId == pTaxPayerId).GroupBy(statement => statement.Folder).Select(grouping => new FolderDeclarationCount
                    {
                        Folder = grouping.Key,
                        Count = grouping.Count(),
                    })));
            }
            // Folder stays a string here, unlike the summaries, so no enum parse happens and
            // unknown folder text is counted as is.
            return ((Func<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>)queryCache[FenvoFenDocumentCompiledQuerries.QueryGetFenvoFenDocumentCountInFolders])(context, taxPayerId);
        }
    }
}
