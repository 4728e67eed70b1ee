using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using FenvoFen.Forms;
using FenvoFen.Model;

namespace FenvoFen.Presentation.Module.PrintPres
{
    /// <summary>
    /// Prints writs as their XML text and opens the delivery notes (UPO) as PDF files made from
    /// the delivery note template.
    /// </summary>
    public class PrintPresenter : IPrintPresenter
    {
        private readonly IPrintView view;
        private readonly IETwDocumentDataProvider dataProvider;

        public PrintPresenter(IPrintView view, IETwDocumentDataProvider dataProvider)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            this.view = view;
            this.dataProvider = dataProvider;
            view.AttachPresenter(this);
        }

        public FenvoFenDocument[] FenvoFenDocuments { get; set; }

        public void ShowView()
        {
            view.DocumentHeader = string.Join(", ", FenvoFenDocuments.Select(d => d.CustomName).ToArray());
            view.DocumentDetails = "Liczba tytułów wykonawczych: " + FenvoFenDocuments.Length + ", liczba stron: "
                + FenvoFenDocuments.Sum(d => view.EstimatePageCount(GetPrintedXml(d)));
            // The delivery notes can be printed only when every writ has one.
            view.PrintDeliveryNoteEnabled = FenvoFenDocuments.All(d => d.DeliveryNote != null);
            view.ShowDialog();
        }

        /// <summary>
        /// Prints each writ, signed when it has a signed copy, as its XML text; a failed print is
        /// reported and ends the printing.
        /// </summary>
        public void PrintFenvoFenDocument()
        {
            foreach (FenvoFenDocument document in FenvoFenDocuments)
            {
                IETwDocumentForm form = dataProvider.GetFenvoFenDocumentData(document.CustomName, GetPrintedXml(document));
                view.RawXmlPrinting = true;
                view.XmlDocument = form.Document;
                try
                {
                    view.PrintDocument();
                }
                catch (Exception ex)
                {
                    view.ShowMessage("Nie udało się wydrukować tytułu " + document.CustomName + ": " + ex.Message, ViewMessages.ERROR, MessageType.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Makes the PDF of each delivery note and opens it for printing.
        /// </summary>
        public void PrintDeliveryNote()
        {
            FenvoFenDeliveryNoteCreator creator = new FenvoFenDeliveryNoteCreator();
            foreach (FenvoFenDocument document in FenvoFenDocuments.Where(d => d.DeliveryNote != null))
            {
                FileInfo pdf = creator.GetDelivaryNoteFilePath(document.DeliveryNote);
                try
                {
                    // Outside Windows through xdg-open, as Mono's shell start opens no documents.
                    if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + pdf.FullName + "\"");
                    else Process.Start(pdf.FullName);
                }
                catch (Exception ex)
                {
                    view.ShowMessage("Nie udało się otworzyć pliku UPO " + pdf.FullName + ": " + ex.Message, ViewMessages.ERROR, MessageType.Error);
                }
            }
        }

        private static System.Xml.XmlDocument GetPrintedXml(FenvoFenDocument document)
        {
            return document.SignedXmlFile ?? document.XmlFile;
        }
    }
}
