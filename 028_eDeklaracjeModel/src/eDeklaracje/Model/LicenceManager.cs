using System;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Licencja programu. Licencjobiorcę tej instalacji podaje e-usługa producenta; bez licencji
    /// <see cref="GetLicensee"/> zwraca null, a żaden moduł nie jest licencjonowany (tryb demonstracyjny).
    /// </summary>
    public class LicenceManager : ILicenseManager
    {
        private readonly IExceptionLogger logger;
        private readonly EUslugiProxy proxy;

        private Licensee licensee;
        private bool asked;

        public LicenceManager(IExceptionLogger logger, EUslugiProxy proxy)
        {
            if (logger == null) throw new ArgumentNullException("logger");
            if (proxy == null) throw new ArgumentNullException("proxy");
            this.logger = logger;
            this.proxy = proxy;
        }

        /// <summary>
        /// Identyfikator instalacji, dla której usługa przechowuje licencję.
        /// </summary>
        private static string InstallationId
        {
            get { return Environment.MachineName; }
        }

        #region ILicenseManager Members

        /// <summary>
        /// Licencjobiorca tej instalacji; usługa jest pytana przy pierwszym wywołaniu.
        /// </summary>
        public Licensee GetLicensee()
        {
            if (!asked)
                UpdateLicense();
            return licensee;
        }

        public bool IsFormTypeLicensed(String taxDeclarationFormType)
        {
            return IsFormTypeLicensed(taxDeclarationFormType, GetLicensee());
        }

        public bool IsFormTypeLicensed(String taxDeclarationFormType, Licensee licensee)
        {
            return licensee != null;
        }

        public bool IsJpkDocumentLicensed(String jpkDocumentCode, DateTime jpkDateFrom, DateTime jpkDateTo)
        {
            return IsJpkDocumentLicensed(jpkDocumentCode, jpkDateFrom, jpkDateTo, GetLicensee());
        }

        /// <summary>
        /// Okres dokumentu JPK mieści się w jednym z licencjonowanych okresów JPK.
        /// </summary>
        public bool IsJpkDocumentLicensed(String jpkDocumentCode, DateTime jpkDateFrom, DateTime jpkDateTo, Licensee licensee)
        {
            return licensee != null && Covers(licensee.LicensedJpkPeriods, jpkDateFrom, jpkDateTo);
        }

        public bool IsFinancialStatementLicensed(String statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            return IsFinancialStatementLicensed(statementCode, dateFrom, dateTo, dateCreated, GetLicensee());
        }

        /// <summary>
        /// Sprawozdanie sporządzono w jednym z licencjonowanych okresów sprawozdań.
        /// </summary>
        public bool IsFinancialStatementLicensed(String statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated, Licensee licensee)
        {
            return licensee != null && Covers(licensee.LicensedFinancialStatementPeriods, dateCreated.Date, dateCreated.Date);
        }

        public bool IsFenvoFenDocumentLicensed(String statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            return IsFenvoFenDocumentLicensed(statementCode, dateFrom, dateTo, dateCreated, GetLicensee());
        }

        /// <summary>
        /// Dokument sporządzono w jednym z licencjonowanych okresów dokumentów FenvoFen.
        /// </summary>
        public bool IsFenvoFenDocumentLicensed(String statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated, Licensee licensee)
        {
            return licensee != null && Covers(licensee.LicensedFenvoFenPeriods, dateCreated.Date, dateCreated.Date);
        }

        /// <summary>
        /// Rejestruje instalację kluczem produktu. Odmowa usługi jest zapisywana w dzienniku
        /// błędów z jej komunikatem.
        /// </summary>
        public bool Register(String productKey)
        {
            try
            {
                LicenceAnswer answer = proxy.RegisterLicence(InstallationId, productKey);
                if (!answer.Granted)
                {
                    logger.LogException(new InvalidLicenseException(answer.Message), "Rejestracja programu nie powiodła się.");
                    return false;
                }
                licensee = answer.Licensee;
                asked = true;
                return licensee != null;
            }
            catch (Exception ex)
            {
                logger.LogException(ex, "Rejestracja programu nie powiodła się.");
                return false;
            }
        }

        /// <summary>
        /// Pobiera z usługi bieżącą licencję tej instalacji; true, gdy instalacja ją ma.
        /// Gdy usługa jest nieosiągalna, instalacja zostaje bez licencji.
        /// </summary>
        public bool UpdateLicense()
        {
            asked = true;
            try
            {
                LicenceAnswer answer = proxy.AskLicence(InstallationId);
                licensee = answer.Granted ? answer.Licensee : null;
            }
            catch (Exception ex)
            {
                logger.LogException(ex, "Nie udało się pobrać licencji programu.");
                licensee = null;
            }
            return licensee != null;
        }

        #endregion

        private static bool Covers(LicensedPeriod[] periods, DateTime dateFrom, DateTime dateTo)
        {
            if (periods == null)
                return false;
            foreach (LicensedPeriod period in periods)
            {
                if (period.DateFrom <= dateFrom && dateTo <= period.DateTo)
                    return true;
            }
            return false;
        }
    }
}
