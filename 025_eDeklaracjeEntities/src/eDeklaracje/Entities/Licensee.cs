namespace eDeklaracje.Entities
{
    /// <summary>
    /// Licencjobiorca programu i okresy, na które ma licencję w poszczególnych modułach.
    /// </summary>
    public class Licensee
    {
        public string CompanyId { get; set; }

        public string CompanyName { get; set; }

        public LicensedPeriod[] LicensedJpkPeriods { get; set; }

        public LicensedPeriod[] LicensedFinancialStatementPeriods { get; set; }

        public LicensedPeriod[] LicensedFenvoFenPeriods { get; set; }
    }
}
