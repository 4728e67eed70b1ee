/*
 * Turns the service's XML answer element into a LicenceAnswer. FromXml reads the Granted flag and
 * the message. Only when the licence is granted and a Licensee element is present does it build
 * the licensee, filling its three period arrays through Periods.
 */
using System.Linq;
using System.Xml.Linq;
using eDeklaracje.Entities;

namespace eDeklaracje.eUslugiProxy
{
    /// <summary>
    /// Odpowiedź usługi na pytanie o licencję lub na rejestrację: przyznana licencja albo odmowa
    /// z komunikatem.
    /// </summary>
    public class LicenceAnswer
    {
        public bool Granted { get; set; }

        public string Message { get; set; }

        /// <summary>Licencjobiorca; null przy odmowie.</summary>
        public Licensee Licensee { get; set; }

        internal static LicenceAnswer FromXml(XElement answer)
        {
            LicenceAnswer result = new LicenceAnswer();
            // The explicit bool cast throws when Granted is missing. A missing Message casts to
            // null instead.
            result.Granted = (bool)answer.Element("Granted");
            result.Message = (string)answer.Element("Message");
            XElement licensee = answer.Element("Licensee");
            if (result.Granted && licensee != null)
            {
                result.Licensee = new Licensee()
                {
                    CompanyId = (string)licensee.Element("CompanyId"),
                    CompanyName = (string)licensee.Element("CompanyName"),
                    LicensedJpkPeriods = Periods(licensee, "LicensedJpkPeriods"),
                    LicensedFinancialStatementPeriods = Periods(licensee, "LicensedFinancialStatementPeriods"),
                    LicensedFenvoFenPeriods = Periods(licensee, "LicensedFenvoFenPeriods")
                };
            }
            return result;
        }

        private static LicensedPeriod[] Periods(XElement licensee, string name)
        {
            // Gathers the Period children of every element with that name, so none gives an empty
            // array. A missing DateFrom or DateTo attribute makes its DateTime cast throw.
            return licensee.Elements(name).Elements("Period")
                .Select(p => new LicensedPeriod() { DateFrom = (System.DateTime)p.Attribute("DateFrom"), DateTo = (System.DateTime)p.Attribute("DateTo") })
                .ToArray();
        }
    }
}
