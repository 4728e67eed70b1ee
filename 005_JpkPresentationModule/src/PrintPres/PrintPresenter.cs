/*
 * Prints JPK files and their UPO for the documents set in JpkDocuments, which must be filled
 * before ShowView because it reads them without a null check. ShowView enables each of the two
 * actions only when at least one document can use it, then shows the dialog modally. The view's
 * buttons call back into PrintJpkDocument and PrintDeliveryNote. Each of these opens one document
 * per usable file through the view, collects the names of the files it skipped, and reports them
 * together in a single message afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using Jpk.Forms;
using Jpk.Model;

namespace Jpk.Presentation.Module.PrintPres
{
    /// <summary>
    /// Makes the printouts of JPK files (HTML by the form's stylesheet, only forms that have one)
    /// and of their UPO (the PDF template with the UPO in it), and has the view open them.
    /// </summary>
    public class PrintPresenter : IPrintPresenter
    {
        private readonly IPrintView view;
        private readonly IJpkDocumentDataProvider dataProvider;

        public PrintPresenter(IPrintView view, IJpkDocumentDataProvider dataProvider)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            this.view = view;
            this.dataProvider = dataProvider;
            view.AttachPresenter(this);
        }

        public JpkDocument[] JpkDocuments { get; set; }

        public void ShowView()
        {
            // Any stops at the first printable file, so the data provider is asked only until one
            // is found; with no files at all the button stays disabled.
            view.PrintJpkDocumentEnabled = JpkDocuments.Any(d => dataProvider.GetJpkDocumentData(d.CustomName, d.JpkFile).HasPrintableVersion);
            view.PrintDeliveryNoteEnabled = JpkDocuments.Any(d => d.DeliveryNote != null);
            view.ShowDialog();
        }

        public void PrintJpkDocument()
        {
            List<string> withoutPrintout = new List<string>();
            foreach (JpkDocument document in JpkDocuments)
            {
                IJpkForm form = dataProvider.GetJpkDocumentData(document.CustomName, document.JpkFile);
                if (!form.HasPrintableVersion)
                {
                    withoutPrintout.Add(document.CustomName + " (" + form.FormSystemCode + ")");
                    continue;
                }
                // PrintEwidencja is read at click time, so the tick box's current state applies:
                // ticked passes the option name, unticked passes an empty option list.
                view.OpenDocument(view.PrintEwidencja ? form.GetPrintableDocument("PrintEwidencja") : form.GetPrintableDocument(new string[0]));
            }
            // Skipped files are reported after the others have been opened; e.g. of three files
            // with one lacking a printout, two open and the message names the third with its form
            // code.
            if (withoutPrintout.Count > 0)
                view.ShowMessage("Brak wydruku dla plików:\n" + string.Join("\n", withoutPrintout.ToArray()), "Wydruk", MessageType.Information);
        }

        public void PrintDeliveryNote()
        {
            List<string> withoutUpo = new List<string>();
            foreach (JpkDocument document in JpkDocuments)
            {
                if (document.DeliveryNote == null)
                {
                    withoutUpo.Add(document.CustomName);
                    continue;
                }
                // A new creator is made for each note, and only the returned file's full path goes
                // to the view.
                FileInfo pdf = new JpkDeliveryNoteCreator().GetDelivaryNoteFilePath(document.DeliveryNote);
                view.OpenDocument(pdf.FullName);
            }
            if (withoutUpo.Count > 0)
                view.ShowMessage("Brak UPO dla plików:\n" + string.Join("\n", withoutUpo.ToArray()), "Wydruk UPO", MessageType.Information);
        }
    }
}
