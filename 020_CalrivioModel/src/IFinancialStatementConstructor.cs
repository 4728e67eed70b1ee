/*
 * Builds a FinancialStatement entity from parsed form data; the controller calls the
 * single-argument overload after stripping signatures from the form document.
 */
using System.Xml;
using Calrivio.Forms;
using eDeklaracje.Entities;

namespace Calrivio.Model
{
    public interface IFinancialStatementConstructor
    {
        FinancialStatement ConstructFinancialStatement(IFinancialStatementForm form);

        FinancialStatement ConstructFinancialStatement(IFinancialStatementForm form,
                                                       XmlDocument statementUnsignedDocument);
    }
}
