/*
 * Turns an XML file or an already loaded XmlDocument into form data, with
 * FinancialStatementFormTypeCatalog choosing the form from the name and document. The path
 * overload checks that the file exists, loads it, and passes the file name without extension as
 * the name, so report.xml gives report. A missing file and unparsable XML both become an
 * ArgumentException.
 */
using System;
using System.IO;
using System.Xml;
using Calrivio.Forms;

namespace Calrivio.Model
{
    public class FinancialStatementDataProvider : IFinancialStatementDataProvider
    {
        #region IFinancialStatementDataProvider Members

        public FinancialStatementDataProvider()
        {
        }

        public IFinancialStatementForm GetFinancialStatementData(string filePath)
        {
            if (File.Exists(filePath))
            {
                var document = new XmlDocument();
                try
                {
                    document.Load(filePath);
                }
                catch
                {

                    throw new ArgumentException("Niepoprawny format pliku wejściowego");
                }

                return GetFinancialStatementData(Path.GetFileNameWithoutExtension(filePath), document);
            }
            else
            {
                throw new ArgumentException("Dostarczony plik nie istnieje");
            }
        }

        public IFinancialStatementForm GetFinancialStatementData(string name, XmlDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            return FinancialStatementFormTypeCatalog.CreateFinancialStatement(name, document);
        }

        #endregion
    }
}
