/*
 * Declares a financial statement filled section by section, each section with a data-variant query
 * and an import taking a variant string plus rows; CommitChanges is a separate call.
 */
namespace eDeklaracje.API.Contracts.FinancialStatementModule
{
    public interface IFinancialStatement
    {
        DataVariant[] GetBilansDataVariants();
        DataVariant[] GetRZiSDataVariants();
        DataVariant[] GetZestZmianDataVariants();
        DataVariant[] GetPrzeplywyDataVariants();
        DataVariant[] GetInformacjaOPodatkuDataVariants();

        void ImportBilansData(string variant, RowData[] data);
        void ImportRZiSData(string variant, RowData[] data);
        void ImportZestZmianData(string variant, RowData[] data);
        void ImportPrzeplywyData(string variant, RowData[] data);
        /// <summary>
        /// Only this import takes PodatekRowData instead of RowData.
        /// </summary>
        void ImportInformacjaOPodatkuData(string variant, PodatekRowData[] data);

        void CommitChanges();
    }
}
