using System;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// Okres objęty licencją (obie daty włącznie).
    /// </summary>
    public class LicensedPeriod
    {
        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }
    }
}
