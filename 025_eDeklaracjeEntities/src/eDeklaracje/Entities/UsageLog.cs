using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// Jeden wpis dziennika użycia programu: kto wysłał ile deklaracji jakiego rodzaju i za kogo.
    /// </summary>
    public class UsageLog
    {
        public string UserName { get; set; }

        public string NIP { get; set; }

        public string TaxPayerName { get; set; }

        public string TaxDeclarationType { get; set; }

        public int NumberOfDeclarations { get; set; }

        public SignatureInformation SignerName { get; set; }
    }
}
