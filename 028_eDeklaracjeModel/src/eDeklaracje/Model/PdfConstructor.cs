/*
 * Builds PDF printouts of a declaration and of its delivery note. CreateTaxDeclarationPdf looks up
 * the form type in the catalog and, when there are several versions, narrows it to the version
 * that matches the declaration's XML. It then fills in signature and dispatch details and leaves
 * the rendering to the form. CreateDeliveryNotePdf writes the note itself with iTextSharp into a
 * new temporary file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Wydruki deklaracji w plikach PDF (w katalogu plików tymczasowych; usuwa je wołający).
    /// </summary>
    public class PdfConstructor
    {
        private readonly ITaxDeclarationFormTypeCatalog catalog = new TaxDeclarationFormTypeCatalog();

        /// <summary>
        /// Wydruk deklaracji na wzorze jej formularza, w wersji jej dokumentu, z podpisem i danymi
        /// wysyłki; null, gdy program nie ma formularza tego typu.
        /// </summary>
        public string CreateTaxDeclarationPdf(TaxDeclaration taxDeclaration, bool isLicensed)
        {
            ITaxDeclarationFormType formType = catalog.GetFormType(taxDeclaration.TaxDeclarationType);
            if (formType == null)
                return null;
            // With one version, the latest type found above is used as is. With two or more, the
            // form type picks its version from the declaration's own XML.
            if (catalog.GetFormTypeVersionCount(formType.Type) > 1)
            {
                XDocument document;
                // XmlNodeReader passes the XmlDocument to LINQ to XML, because SelectVersion takes
                // an XDocument.
                using (XmlNodeReader reader = new XmlNodeReader(taxDeclaration.XmlTaxDeclaration))
                    document = XDocument.Load(reader);
                formType = catalog.GetFormType(formType.Type, formType.SelectVersion(document));
            }

            SignatureInformation information;
            // The signer's name and date appear only when the declaration is signed; an unsigned
            // one gets empty signature details.
            if (taxDeclaration.SignDate.HasValue)
            {
                information = new SignatureInformation(taxDeclaration.SignerFullName);
                information.SignatureDate = taxDeclaration.SignDate;
            }
            else
            {
                information = new SignatureInformation();
            }
            information.ReferenceNumber = taxDeclaration.ReferenceNumber;
            // A status of zero or less counts as no status yet, so nothing is printed instead of
            // "0".
            if (taxDeclaration.StatusNumber > 0)
                information.StatusNumber = taxDeclaration.StatusNumber.ToString();
            information.StatusDescription = taxDeclaration.StatusDescription;

            // The last argument tells the form whether the declaration is signed.
            return formType.CreateFromXML(taxDeclaration.XmlTaxDeclaration).GetPdfFile(information, isLicensed, taxDeclaration.SignDate.HasValue);
        }

        /// <summary>
        /// Wydruk UPO deklaracji: każda wartość UPO w osobnym wierszu ("nazwa: wartość"); null,
        /// gdy deklaracja nie ma UPO.
        /// </summary>
        public string CreateDeliveryNotePdf(TaxDeclaration taxDeclaration)
        {
            if (taxDeclaration.DeliveryNote == null)
                return null;

            // GetTempFileName creates an empty file, and File.Create then overwrites it.
            string path = Path.GetTempFileName();
            using (FileStream stream = File.Create(path))
            {
                Document document = new Document(PageSize.A4);
                PdfWriter.GetInstance(document, stream);
                document.Open();
                // The CP1250 encoding lets the Helvetica font print Polish letters.
                BaseFont baseFont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1250, false);
                document.Add(new Paragraph("Urzędowe Poświadczenie Odbioru: " + taxDeclaration.CustomName, new Font(baseFont, 12, Font.BOLD)));
                Font font = new Font(baseFont, 10);
                // Only leaf elements with text are printed: an element whose children are all
                // text, such as <A>12</A>, qualifies, while a parent of other elements does not.
                // An empty element passes the All test but is skipped because its InnerText is
                // empty.
                foreach (XmlElement element in taxDeclaration.DeliveryNote.SelectNodes("//*").Cast<XmlElement>()
                    .Where(e => e.ChildNodes.Cast<XmlNode>().All(n => n is XmlText) && e.InnerText.Length > 0))
                {
                    document.Add(new Paragraph(element.LocalName + ": " + element.InnerText, font));
                }
                // Closing the document writes out the PDF before the using block disposes the
                // stream.
                document.Close();
            }
            return path;
        }
    }
}
