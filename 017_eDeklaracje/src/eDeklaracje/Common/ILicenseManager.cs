/*
 * Declares licensing queries and actions. It returns the licensee and checks whether a declaration
 * form type, a JPK document, a financial statement or a FenvoFen document is licensed. It also
 * registers a product key and updates the license. Each check has two overloads, one of which
 * takes an explicit Licensee. The JPK checks take a date range, while the statement and FenvoFen
 * checks also take a creation date.
 */
using System;
using eDeklaracje.Entities;

namespace eDeklaracje.Common
{
    public interface ILicenseManager
    {
        Licensee GetLicensee();

        bool IsFormTypeLicensed(String taxDeclarationFormType);

        bool IsFormTypeLicensed(String taxDeclarationFormType, Licensee licensee);

        bool IsJpkDocumentLicensed(String jpkDocumentCode, DateTime jpkDateFrom, DateTime jpkDateTo);

        bool IsJpkDocumentLicensed(String jpkDocumentCode, DateTime jpkDateFrom, DateTime jpkDateTo, Licensee licensee);

        bool IsFinancialStatementLicensed(String statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated);

        bool IsFinancialStatementLicensed(String statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated, Licensee licensee);

        bool IsFenvoFenDocumentLicensed(String statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated);

        bool IsFenvoFenDocumentLicensed(String statementCode, DateTime dateFrom, DateTime dateTo, DateTime dateCreated, Licensee licensee);

        bool Register(String productKey);

        bool UpdateLicense();
    }
}
