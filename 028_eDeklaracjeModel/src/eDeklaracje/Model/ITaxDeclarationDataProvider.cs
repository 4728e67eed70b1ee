using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.Model
{
    public interface ITaxDeclarationDataProvider
    {
        /// <summary>Deklaracja z dokumentu XML formularza zapisanego w pliku.</summary>
        TaxDeclarationData GetTaxDeclarationDataFromXml(string path);

        /// <summary>Deklaracje z wierszy pliku tekstowego.</summary>
        List<TaxDeclarationData> GetTaxDeclarationData(List<string> lines);
    }
}
