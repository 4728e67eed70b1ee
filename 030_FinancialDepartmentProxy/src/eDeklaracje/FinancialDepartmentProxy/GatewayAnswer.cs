using System.Xml;
using System.Xml.Linq;

namespace eDeklaracje.FinancialDepartmentProxy
{
    /// <summary>
    /// Odpowiedź bramki: numer referencyjny dokumentu, kod i opis statusu oraz UPO, gdy je wydano.
    /// </summary>
    public class GatewayAnswer
    {
        /// <summary>Kod statusu, gdy bramka wydała UPO.</summary>
        public const int UpoIssuedStatus = 200;

        public string ReferenceNumber { get; set; }

        public int Status { get; set; }

        public string StatusDescription { get; set; }

        /// <summary>UPO; null, dopóki go nie wydano.</summary>
        public XmlDocument Upo { get; set; }

        internal static GatewayAnswer FromXml(XElement answer)
        {
            GatewayAnswer result = new GatewayAnswer();
            result.ReferenceNumber = (string)answer.Element("refId");
            result.Status = (int)answer.Element("status");
            result.StatusDescription = (string)answer.Element("statusOpis");
            string upo = (string)answer.Element("upo");
            if (!string.IsNullOrEmpty(upo))
            {
                result.Upo = new XmlDocument();
                result.Upo.XmlResolver = null;
                result.Upo.LoadXml(upo);
            }
            return result;
        }
    }
}
