/*
 * Builds a PDF by copying an embedded template into a temp file and attaching document-level
 * JavaScript that stores the given XML in a global string; the caller owns the returned file.
 */
using System;
using System.IO;
using System.Xml;
using iTextSharp.text.pdf;
using Jpk.Forms.PDF;

namespace Jpk.Forms
{
	public class JpkDeliveryNoteCreator
	{
		public FileInfo GetDelivaryNoteFilePath(XmlDocument deliveryNoteXML)
		{
			var tempFileName = Path.GetTempFileName() + ".pdf";
			FileStream newPdfFile = File.OpenWrite(tempFileName);

			var pdfReader = new PdfReader(GetResourceStream(typeof(PDF.PDF), "UPO_JPK_mod.pdf"));
			PdfStamper pdfStamper = new PdfStamper(pdfReader, newPdfFile);

			// Backslashes are doubled first so the escapes added next are not doubled again;
			// carriage returns are dropped.
			string upoDocument = deliveryNoteXML.OuterXml
					.Replace(@"\", @"\\")
					.Replace(@"""", @"\""")
					.Replace("\r", "")
					.Replace("\n", @"\n")
					.Replace("\t", @"\t");

			string javaScript = @"global.upoDocument = """ + upoDocument + @""";";

			pdfStamper.JavaScript = javaScript;
			pdfStamper.Close();
			newPdfFile.Close();

			pdfReader.Close();

			return new FileInfo(tempFileName);
		}

		private static System.IO.Stream GetResourceStream(Type type, string name)
		{
			return type.Assembly.GetManifestResourceStream(type, name);
		}
	}
}
