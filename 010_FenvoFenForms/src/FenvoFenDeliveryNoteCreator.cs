/*
 * Builds a delivery note PDF by stamping an embedded template with document-level JavaScript that
 * holds the note's XML as a string literal. It returns the FileInfo of the written temp file.
 */
using System;
using System.IO;
using System.Xml;
using FenvoFen.Forms.PDF;
using iTextSharp.text.pdf;

namespace FenvoFen.Forms
{
    public class FenvoFenDeliveryNoteCreator
    {
        public FenvoFenDeliveryNoteCreator()
        {
        }

        public FileInfo GetDelivaryNoteFilePath(XmlDocument deliveryNoteXML)
        {
            // GetTempFileName creates an empty file; the PDF is written to a second path with
            // ".pdf" appended.
            string file = Path.GetTempFileName() + ".pdf";
            FileStream stream = File.OpenWrite(file);
            var pdfReader = new PdfReader(GetStream(typeof(PDF.PDF), "FenvoFen_Lieferschein_v1_8.pdf"));
            PdfStamper p = new PdfStamper(pdfReader, stream);
            // Backslashes are escaped first so those added for quotes are not doubled, e.g. a'b
            // becomes a\'b. Each <Lieferung> is preceded by bt (a double quote) and a newline.
            string xmlString = deliveryNoteXML.OuterXml.Replace("\\", "\\\\").Replace("'", "\\'")
                .Replace("\"", "\\\"").Replace("\n", "\\\n")
                .Replace("\r", string.Empty)
                .Replace("<Lieferung>", "'+  bt + '\\n<Lieferung>");

            string javaScript = "var bt='\"';var xmlObject=this.getField('xmlObject');xmlObject.display = display.visible;  var xmlText='" + xmlString + "';";
            // The script makes the xmlObject field visible and puts the XML into xmlText.
            p.JavaScript = javaScript;
            // Closing the stamper writes the PDF, so it must come before the stream is closed.
            p.Close();
            pdfReader.Close();
            stream.Close();
            return new FileInfo(file);
        }

        private static System.IO.Stream GetStream(Type typeInAssemblyContainer, string resourcePath)
        {
            return ResourceHelper.GetStreamFromAssembly(typeInAssemblyContainer.Assembly, typeInAssemblyContainer, resourcePath);
        }
    }
}
