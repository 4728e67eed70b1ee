using System;

namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// What a printout shows of a document's signer, signature and sending.
    /// </summary>
    public class SignatureInformation
    {
        public SignatureInformation()
        {
        }

        /// <summary>
        /// The full name is kept whole in Name.
        /// </summary>
        public SignatureInformation(string fullName)
        {
            Name = fullName;
        }

        public string Name { get; set; }

        public string Surname { get; set; }

        public string Telephone { get; set; }

        public DateTime? SignatureDate { get; set; }

        public string ReferenceNumber { get; set; }

        public string StatusNumber { get; set; }

        public string StatusDescription { get; set; }
    }
}
