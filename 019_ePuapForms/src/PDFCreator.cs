/*
 * Fills a PDF template that is embedded as a resource next to the PDF.PDF type, lets the caller
 * change it through a PdfStamper, and writes the result to a file whose path is returned.
 */
using System;
using System.Reflection;
using System.IO;
using iTextSharp.text.pdf;
using iTextSharp.text;
using iTextSharp.text.xml;

namespace ePuap.Forms
{
    class PDFCreator
    {
        internal static string GetPDF(string fileName, Action<PdfStamper> stamperAction)
        {
            // Path.GetTempFileName creates an empty temp file, and the overload below overwrites
            // it with File.Create.
            return GetPDF(fileName, stamperAction, Path.GetTempFileName());
        }

        internal static string GetPDF(string fileName, Action<PdfStamper> stamperAction, string pdfPath)
        {
            using (FileStream fileStream = File.Create(pdfPath))
            {
                PdfReader pdfReader = new PdfReader(GetResourceStream(typeof(PDF.PDF), fileName));
                PdfStamper pdfStamper = new PdfStamper(pdfReader, fileStream);

                stamperAction(pdfStamper);

                // The stamper is closed first, while fileStream is still open, because closing it
                // writes the stamped document into that stream.
                pdfStamper.Close();
                pdfReader.Close();
            }
            return pdfPath;
        }

        private static Stream GetResourceStream(Type type, string name)
        {
            // The name is scoped by the namespace of type, so "form.pdf" is looked up as that
            // namespace plus ".form.pdf".
            return type.Assembly.GetManifestResourceStream(type, name);
        }
    }
}
