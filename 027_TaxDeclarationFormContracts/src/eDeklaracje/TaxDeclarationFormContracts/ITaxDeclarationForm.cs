using System.Xml;

namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// One document of a form type.
    /// </summary>
    public interface ITaxDeclarationForm
    {
        ITaxDeclarationFormType Type { get; }

        XmlDocument XML { get; }

        /// <summary>
        /// The errors found against the form's schema; empty when the document is valid.
        /// </summary>
        string[] Validate();

        /// <summary>
        /// Writes the document's printout to a new file and returns its path.
        /// </summary>
        string GetPdfFile(SignatureInformation signatureInformation, bool isLicensed, bool isSigned);
    }
}
