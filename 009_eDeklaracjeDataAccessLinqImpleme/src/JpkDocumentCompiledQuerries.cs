/*
 * Reads JPK documents for a taxpayer through LINQ to SQL compiled queries that are built when
 * first needed and kept in two static caches, one per database kind. Each public method picks the
 * cache for the caller's connType and, if its query name is missing there, compiles the query and
 * stores it under that name. It then casts the stored object back to its exact Func type and runs
 * it with the caller's context and arguments. The summary queries project rows into
 * JpkDocumentSummary and parse the stored folder text into a Folder value, while the folder count
 * query groups on the text as stored.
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
    /// LINQ to SQL compiled queries of the JPK document repository, compiled once per database kind on
    /// first use, as in FenvoFenDocumentCompiledQuerries.
    /// </summary>
    internal static class JpkDocumentCompiledQuerries
    {
        /// <summary>
        /// Delegates compiled for SQL Server Compact contexts, keyed by the query name constants
        /// below. They are stored as object, so each read must cast to the Func type used at
        /// compile time.
        /// </summary>
        private static Dictionary<string, object> querriesSqlCE = new Dictionary<string, object>();

        /// <summary>
        /// Delegates for SQL Server contexts. Entries are never removed, and the cache is picked by
        /// connType alone, so that value must match the context passed with it.
        /// </summary>
        private static Dictionary<string, object> querriesSqlServer = new Dictionary<string, object>();

        /// <summary>
        /// Each of the six queries needs a distinct key. A shared key would return another query's
        /// delegate and make the cast fail with InvalidCastException.
        /// </summary>
        private const string QueryJpkDocumentCountForTaxPayer = "GetJpkDocumentCountForTaxPayer";

        private const string QueryJpkDocumentById = "GetJpkDocumentById";

        private const string QueryJpkDocumentSummaryById = "GetJpkDocumentSummaryById";

        private const string QueryJpkDocumentSummariesForFolder = "GetJpkDocumentSummariesForFolder";

        private const string QueryJpkDocumentSummariesForFolderCurrent = "GetJpkDocumentSummariesForFolderCurrent";

        private const string QueryJpkDocumentCountInFolders = "GetJpkDocumentCountInFolders";

        /// <summary>
        /// The folders whose documents the current-documents view lists.
        /// </summary>
        private static readonly string FolderConfirmed = Folder.Confirmed.ToString();

        /// <summary>
        /// Enum ToString gives the member's name, so these are the names compared with the Folder
        /// column. They are set by static initialization before any method here runs.
        /// </summary>
        private static readonly string FolderError = Folder.Error.ToString();

        private static readonly string FolderImported = Folder.Imported.ToString();

        private static readonly string FolderSent = Folder.Sent.ToString();

        private static readonly string FolderSigned = Folder.Signed.ToString();

        /// <summary>
        /// Any connType other than SqlCe and SqlServer throws ArgumentException, before any query
        /// is compiled.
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
        /// Counts the taxpayer's JPK documents in every folder. The result is 0 when there are
        /// none, and an unknown taxpayer id is not an error.
        /// </summary>
        public static int GetJpkDocumentCountForTaxPayer(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            // Compiles on the first call per database kind. Every later call only looks the
            // delegate up and casts it.
            if (!queryCache.ContainsKey(JpkDocumentCompiledQuerries.QueryJpkDocumentCountForTaxPayer))
            {
                queryCache.Add(JpkDocumentCompiledQuerries.QueryJpkDocumentCountForTaxPayer, CompiledQuery.Compile<eDeklaracjeDataContext, int, int>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.JpkDocumentDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).Count()));
            }
            // The cast names a context, an int argument and an int result, the same type arguments
            // given to Compile above.
            return ((Func<eDeklaracjeDataContext, int, int>)queryCache[JpkDocumentCompiledQuerries.QueryJpkDocumentCountForTaxPayer])(context, taxPayerId);
        }

        /// <summary>
        /// Null when no row has the id.
        /// </summary>
        public static JpkDocumentDto GetJpkDocumentById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int id)
        {
            // SingleOrDefault returns null when no row has the id and throws
            // InvalidOperationException if more than one does.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(JpkDocumentCompiledQuerries.QueryJpkDocumentById))
            {
                queryCache.Add(JpkDocumentCompiledQuerries.QueryJpkDocumentById, CompiledQuery.Compile<eDeklaracjeDataContext, int, JpkDocumentDto>(
                    (eDeklaracjeDataContext pContext, int pId) => pContext.JpkDocumentDtos.Where(x => x.Id == pId).SingleOrDefault()));
            }
            return ((Func<eDeklaracjeDataContext, int, JpkDocumentDto>)queryCache[JpkDocumentCompiledQuerries.QueryJpkDocumentById])(context, id);
        }

        /// <summary>
        /// Null when no row has the id.
        /// </summary>
        public static JpkDocumentSummary GetJpkDocumentSummaryById(DatabaseConnectionType connType, eDeklaracjeDataContext context, int id)
        {
            // Filters by id and projects in one compiled query, so only the summary columns are
            // read, and SingleOrDefault returns null when no row matches.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(JpkDocumentCompiledQuerries.QueryJpkDocumentSummaryById))
            {
                // Enum.Parse runs as the row is materialized and throws ArgumentException if the
                // stored folder text names no Folder member. A null StatusNumber becomes 0.
                queryCache.Add(JpkDocumentCompiledQuerries.QueryJpkDocumentSummaryById, CompiledQuery.Compile<eDeklaracjeDataContext, int, JpkDocumentSummary>(
                    (eDeklaracjeDataContext pContext, int pId) => pContext.JpkDocumentDtos.Where(x => x.Id == pId).Select(statement => new JpkDocumentSummary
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
                        JpkFormCode = statement.JpkFormCode,
                    }).SingleOrDefault()));
            }
            return ((Func<eDeklaracjeDataContext, int, JpkDocumentSummary>)queryCache[JpkDocumentCompiledQuerries.QueryJpkDocumentSummaryById])(context, id);
        }

        /// <summary>
        /// The folder is compared by its stored name, e.g. the text of Folder.Sent.
        /// </summary>
        public static IQueryable<JpkDocumentSummary> GetJpkDocumentSummariesForFolder(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId, string folder)
        {
            // The folder string is compared with the stored text exactly as passed. A string that
            // matches no stored folder yields no rows rather than an error.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(JpkDocumentCompiledQuerries.QueryJpkDocumentSummariesForFolder))
            {
                // The projection copies the same fields as GetJpkDocumentSummaryById, including
                // JpkFormCode. A field added to JpkDocumentSummary is filled only in the
                // projections that are changed to set it.
                queryCache.Add(JpkDocumentCompiledQuerries.QueryJpkDocumentSummariesForFolder, CompiledQuery.Compile<eDeklaracjeDataContext, int, string, IQueryable<JpkDocumentSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId, string pFolder) => pContext.JpkDocumentDtos.Where(statement => statement.Folder == pFolder && statement.TaxPayerId == pTaxPayerId).Select(statement => new JpkDocumentSummary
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
                        JpkFormCode = statement.JpkFormCode,
                    })));
            }
            // Arguments go in the order the compiled lambda declares them: context, taxpayer id,
            // then folder text.
            return ((Func<eDeklaracjeDataContext, int, string, IQueryable<JpkDocumentSummary>>)queryCache[JpkDocumentCompiledQuerries.QueryJpkDocumentSummariesForFolder])(context, taxPayerId, folder);
        }

        /// <summary>
        /// Lists the taxpayer's documents in the Confirmed, Error, Imported, Sent and Signed folders.
        /// </summary>
        public static IQueryable<JpkDocumentSummary> GetJpkDocumentSummariesForFolderCurrent(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            // Combines five OR'd folder tests, bracketed together, with the taxpayer test. A
            // document of this taxpayer whose text equals Folder.Imported.ToString() is listed,
            // while one in a folder outside the five is left out.
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(JpkDocumentCompiledQuerries.QueryJpkDocumentSummariesForFolderCurrent))
            {
                queryCache.Add(JpkDocumentCompiledQuerries.QueryJpkDocumentSummariesForFolderCurrent, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<JpkDocumentSummary>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.JpkDocumentDtos.Where(statement => ((((statement.Folder == FolderConfirmed
                        || statement.Folder == FolderError)
                        || statement.Folder == FolderImported)
                        || statement.Folder == FolderSent)
                        || statement.Folder == FolderSigned)
                        && statement.TaxPayerId == pTaxPayerId).Select(statement => new JpkDocumentSummary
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
                            JpkFormCode = statement.JpkFormCode,
                        })));
            }
            return ((Func<eDeklaracjeDataContext, int, IQueryable<JpkDocumentSummary>>)queryCache[JpkDocumentCompiledQuerries.QueryJpkDocumentSummariesForFolderCurrent])(context, taxPayerId);
        }

        /// <summary>
        /// One row per folder name that has documents of the taxpayer.
        /// </summary>
        public static IQueryable<FolderDeclarationCount> GetJpkDocumentCountInFolders(DatabaseConnectionType connType, eDeklaracjeDataContext context, int taxPayerId)
        {
            // Groups on the raw folder text, so each FolderDeclarationCount.Folder is the stored
            // string and no Enum.Parse can fail here. Folders with no documents get no row rather
            // than a zero count. For example, four rows with text Signed give the single row
            // (Signed, 4).
            Dictionary<string, object> queryCache = GetQueryCacheForDB(connType);
            if (!queryCache.ContainsKey(JpkDocumentCompiledQuerries.QueryJpkDocumentCountInFolders))
            {
                queryCache.Add(JpkDocumentCompiledQuerries.QueryJpkDocumentCountInFolders, CompiledQuery.Compile<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>(
                    (eDeklaracjeDataContext pContext, int pTaxPayerId) => pContext.JpkDocumentDtos.Where(statement => statement.TaxPayerId == pTaxPayerId).GroupBy(statement => statement.Folder).Select(grouping => new FolderDeclarationCount
                    {
                        Folder = grouping.Key,
                        Count = grouping.Count(),
                    })));
            }
            return ((Func<eDeklaracjeDataContext, int, IQueryable<FolderDeclarationCount>>)queryCache[JpkDocumentCompiledQuerries.QueryJpkDocumentCountInFolders])(context, taxPayerId);
        }
    }
}
