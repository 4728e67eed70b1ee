/*
 * Declares reading form data from a file path or from a named, already loaded XML document.
 */
using System.Xml;
using Calrivio.Forms;

namespace Calrivio.Model
{
    public interface IFinancialStatementDataProvider
    {
        IFinancialStatementForm GetFinancialStatementData(string filePath);
        IFinancialStatementForm GetFinancialStatementData(string name, XmlDocument document);
    }
}
