/*
 * Runs six LINQ to SQL queries over TaxDeclarationDtos for the tax declaration repository,
 * compiling each one on its first call and reusing it afterwards. Every public method follows the
 * same steps. It gets the cache for the given database kind through GetQueryCacheForDB, adds the
 * compiled delegate under its name constant if it is missing, then casts the stored object back to
 * its Func type and invokes it with the caller's context and arguments. Both caches are static and
 * shared by all callers, and this class never removes an entry, so a query is compiled at most
 * once per database kind. The summary queries turn the stored folder text into the Folder enum
 * with Enum.Parse.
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
    /// LINQ to SQL compiled queries of the tax declaration repository, compiled once per database kind on
    /// first use, as in FenvoFenDocumentCompiledQuerries.
    /// </summary>
    internal static class TaxDeclarationCompiledQuerries
    {
        /// <summary>
        /// Holds compiled delegates for SqlCe connections, keyed by the query name constants below.
        /// They are stored as object because each query has its own Func type.
        /// </summary>
        private static Dictionary<string, object> querriesSqlCE = new Dictionary<string, object>();

        /// <summary>
        /// Kept apart from the SqlCe cache so that a query compiled for one database kind is never
        /// used for a connection of the other kind.
        /// </summary>
        private static Dictionary<string, object> querriesSqlServer = new Dictionary<string, object>();

        /// <summary>
        /// Each name constant is the key under which one method stores and finds its compiled
        /// query. A method must use the same constant in its check, its add and its lookup; if the
        /// lookup used a different key, the indexer would throw KeyNotFoundException.
        /// </summary>
        private const string QueryTaxDeclarationCountForTaxPayer = "GetTaxDeclarationCountForTaxPayer";

        private const string QueryTaxDeclarationById = "GetTaxDeclarationById";

        private const string QueryTaxDeclarationSummaryById = "GetTaxDeclarationSummaryById";

        private const string QueryTaxDeclarationSummariesForFolder = "GetTaxDeclarationSummariesForFolder";

        private const string QueryTaxDeclarationSummariesForFolderCurrent = "GetTaxDeclarationSummariesForFolderCurrent";

        private const string QueryTaxDeclarationCountInFolders = "GetTaxDeclarationCountInFolders";

        /// <summary>
        /// The folders whose documents the current-documents view lists.
        /// </summary>
        private static readonly string FolderConfirmed = Folder.Confirmed.ToString();

        /// <summary>
        /// Each of these fields holds the name of a Folder member, which is the same text the
        /// Folder column stores and Enum.Parse reads back. This lets the compiled filter compare
        /// plain strings in the database.
        /// </summary>
        private static readonly string FolderError = Folder.Error.ToString();

        private static readonly string FolderImported = Folder.Imported.ToString();

        private static readonly string FolderSent = Folder.Sent.ToString();

        private static readonly string FolderSigned = Folder.Signed.ToString();

        /// <summary>
        /// Maps the connection kind to its cache. Any kind other than SqlCe and SqlServer throws
        /// ArgumentException before any query is compiled or run.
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
        /// Counts the rows whose TaxPayerId equals taxPayerId. The count is computed by the query
        /// itself and is 0 when the taxpayer has no declarations.
        /// </summary>
        public static int GetTaxDeclarationCountForTaxPayer(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            // On the first call for this database kind the query is not cached yet, so it is
            // compiled and added here. Later calls go straight to the lookup.
            if (!queryCache.ContainsKey(TaxDeclarationCompiledQuerries.QueryTaxDeclarationCountForTaxPayer))
            {
                queryCache.Add(TaxDeclarationCompiledQuerries.QueryTaxDeclarationCountForTaxPayer, CompiledQuery.Compile<eDeklaracjeDataContext, int, int>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.TaxDeclarationDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).Count()));
            }
            // The cast must name exactly the Func<eDeklaracjeDataContext, int, int> signature that
            // was compiled, or it throws InvalidCastException.
            return ((Func<eDeklaracjeDataContext, int, int>)queryCache[TaxDeclarationCompiledQuerries.QueryTaxDeclarationCountForTaxPayer])(context, taxPayerId);
        }

        /// <summary>
        /// Null when no row has the id.
        /// </summary>
        public static TaxDeclarationDto GetTaxDeclarationById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int id)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(TaxDeclarationCompiledQuerries.QueryTaxDeclarationById))
            {
                // SingleOrDefault returns null when no row matches, and throws
                // InvalidOperationException when more than one row has the id.
                queryCache.Add(TaxDeclarationCompiledQuerries.QueryTaxDeclarationById, CompiledQuery.Compile<eDeklaracjeDataContext, int, TaxDeclarationDto>(
                    (eDeklaracjeDataContext pContext, int pId) => pContext.TaxDeclarationDtos.Where(x => x.Id == pId).SingleOrDefault()));
            }
            return ((Func<eDeklaracjeDataContext, int, TaxDeclarationDto>)queryCache[TaxDeclarationCompiledQuerries.QueryTaxDeclarationById])(context, id);
        }

        /// <summary>
        /// Null when no row has the id.
        /// </summary>
        public static TaxDeclarationSummary GetTaxDeclarationSummaryById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int id)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummaryById))
            {
                // Copies the row's columns into a TaxDeclarationSummary. Stored Folder text that
                // names no Folder member makes Enum.Parse throw ArgumentException. A null
                // StatusNumber becomes 0; for example, a row with StatusNumber null and Folder
                // "Sent" gives StatusNumber 0 and Folder.Sent. More than one row with the id makes
                // SingleOrDefault throw.
                queryCache.Add(TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummaryById, CompiledQuery.Compile<eDeklaracjeDataContext, int, TaxDeclarationSummary>(
                    (eDeklaracjeDataContext pContext, int pId) => pContext.TaxDeclarationDtos.Where(x => x.Id == pId).Select(statement => new TaxDeclarationSummary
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
                        Amount = statement.Amount,
                        TaxDeclarationType = statement.TaxDeclarationType,
                    }).SingleOrDefault()));
            }
            return ((Func<eDeklaracjeDataContext, int, TaxDeclarationSummary>)queryCache[TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummaryById])(context, id);
        }

        /// <summary>
        /// The folder is compared by its stored name, e.g. the text of Folder.Sent.
        /// </summary>
        public static IQueryable<TaxDeclarationSummary> GetTaxDeclarationSummariesForFolder(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId, string folder)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummariesForFolder))
            {
                // A row must match both the folder text and taxPayerId. A folder string that no
                // row stores gives an empty result rather than an error. Each row goes through the
                // same projection as in GetTaxDeclarationSummaryById, including the Enum.Parse of
                // the folder text.
                queryCache.Add(TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummariesForFolder, CompiledQuery.Compile<eDeklaracjeDataContext, int, string, IQueryable<TaxDeclarationSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId, string pFolder) => pContext.TaxDeclarationDtos.Where(statement => statement.Folder == pFolder && statement.TaxPayerId == pTaxPayerId).Select(statement => new TaxDeclarationSummary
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
                        Amount = statement.Amount,
                        TaxDeclarationType = statement.TaxDeclarationType,
                    })));
            }
            return ((Func<eDeklaracjeDataContext, int, string, IQueryable<TaxDeclarationSummary>>)queryCache[TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummariesForFolder])(context, taxPayerId, folder);
        }

        /// <summary>
        /// Lists the taxpayer's documents in the Confirmed, Error, Imported, Sent and Signed folders.
        /// </summary>
        public static IQueryable<TaxDeclarationSummary> GetTaxDeclarationSummariesForFolderCurrent(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummariesForFolderCurrent))
            {
                // The five folder names come from the static fields above, so a row is kept only
                // when its Folder text equals one of them and its TaxPayerId matches. A row of the
                // same taxpayer whose Folder text is any other value is left out.
                queryCache.Add(TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummariesForFolderCurrent, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<TaxDeclarationSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.TaxDeclarationDtos.Where(statement => ((((statement.Folder == FolderConfirmed
                        || statement.Folder == FolderError)
                        || statement.Folder == FolderImported)
                        || statement.Folder == FolderSent)
                        || statement.Folder == FolderSigned)
                        && statement.TaxPayerId == pTaxPayerId).Select(statement => new TaxDeclarationSummary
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
                            Amount = statement.Amount,
                            TaxDeclarationType = statement.TaxDeclarationType,
                        })));
            }
            return ((Func<eDeklaracjeDataContext, int, IQueryable<TaxDeclarationSummary>>)queryCache[TaxDeclarationCompiledQuerries.QueryTaxDeclarationSummariesForFolderCurrent])(context, taxPayerId);
        }

        /// <summary>
        /// One row per folder name that has documents of the taxpayer.
        /// </summary>
        public static IQueryable<FolderDeclarationCount> GetTaxDeclarationCountInFolders(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(TaxDeclarationCompiledQuerries.QueryTaxDeclarationCountInFolders))
            {
                // Groups on the raw Folder text, not on the enum, so each distinct stored string
                // gets its own row and a folder with no documents gets none. For example, rows
                // with Folder Sent, Sent and Error give (Sent, 2) and (Error, 1).
                queryCache.Add(TaxDeclarationCompiledQuerries.QueryTaxDeclarationCountInFolders, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.TaxDeclarationDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).GroupBy(statement => statement.Folder).Select(grouping => new FolderDeclarationCount
                    {
                        Folder = grouping.Key,
                        Count = grouping.Count(),
                    })));
            }
            return ((Func<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>)queryCache[TaxDeclarationCompiledQuerries.QueryTaxDeclarationCountInFolders])(context, taxPayerId);
        }
    }
}
