/*
 * Pairs a TW-1 XML document with the version type that read it. Validation checks the document
 * against that type's schema file. Printing fills the TW-1 PDF template through a callback on its
 * form fields. The document's text values go into one field as lines, followed by the signature,
 * reference number, status and a demonstration notice when they apply.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using iTextSharp.text.pdf;

namespace ePuap.Forms
{
    /// <summary>
    /// One enforcement title document: validated against its version's schema and printed on the
    /// PDF template, whose fields take the document's values, the signature and the sending.
    /// </summary>
    internal sealed class FormInstance : ITaxDeclarationForm
    {
        private readonly Tw1FormType type;
        private readonly XmlDocument xml;

        public FormInstance(Tw1FormType type, XmlDocument xml)
        {
            this.type = type;
            this.xml = xml;
        }

        public ITaxDeclarationFormType Type { get { return type; } }

        public XmlDocument XML { get { return xml; } }

        public string[] Validate()
        {
            return new XmlValidator().Validate(xml, type.SchemaFile);
        }

        public string GetPdfFile(SignatureInformation signatureInformation, bool isLicensed, bool isSigned)
        {
            return PDFCreator.GetPDF(Tw1FormType.PdfFile, stamper =>
            {
                AcroFields fields = stamper.AcroFields;
                fields.SetField("Dokument", DescribeValues());
                // The signature line is written only for a signed document. Empty parts are
                // dropped before joining, so a missing surname leaves no double space.
                if (isSigned && signatureInformation != null)
                    fields.SetField("Podpis", String.Join(" ", new[] { signatureInformation.Name, signatureInformation.Surname, String.Format("{0:yyyy-MM-dd}", signatureInformation.SignatureDate) }.Where(part => !String.IsNullOrEmpty(part))));
                // The reference number and status are written whenever signature information
                // exists, whether the document is signed or not.
                if (signatureInformation != null)
                {
                    fields.SetField("NumerReferencyjny", signatureInformation.ReferenceNumber ?? String.Empty);
                    // Trim removes the leftover space when one of the two parts is empty.
                    fields.SetField("Status", String.Format("{0} {1}", signatureInformation.StatusNumber, signatureInformation.StatusDescription).Trim());
                }
                if (!isLicensed)
                    fields.SetField("Licencja", "Wersja demonstracyjna");
            });
        }

        /// <summary>
        /// One line for every element that holds text, as "name: value".
        /// </summary>
        private string DescribeValues()
        {
            var text = new StringBuilder();
            // Takes every element in document order but keeps only those whose children are all
            // text, so text is never repeated under a parent. For an address, Ulica and NrDomu
            // each get their own line and the address element itself gets none.
            foreach (XmlElement element in xml.SelectNodes("//*").Cast<XmlElement>().Where(e => !e.HasChildNodes || e.ChildNodes.Cast<XmlNode>().All(n => n is XmlText)))
            {
                // Elements with no text, such as empty optional ones, produce no line.
                if (element.InnerText.Length > 0)
                    text.AppendLine(element.LocalName + ": " + element.InnerText);
            }
            return text.ToString();
        }
    }
}
