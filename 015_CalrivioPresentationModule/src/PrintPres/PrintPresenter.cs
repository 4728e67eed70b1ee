/*
 * Prints one or more financial statements by handing each one, paired by index with its form, to
 * the preview presenter's print routine, and fills the print dialog with a summary of the batch.
 * The caller sets FinancialStatements and FinancialStatementForms before ShowView. The view
 * reaches PrintFinancialStatement and ShowAttachment through the link AttachPresenter makes in the
 * constructor. An exception during printing or while opening an attachment is shown as an error
 * message on the view instead of propagating.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Calrivio.Forms;
using Calrivio.Presentation.Module.PreviewPres;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.PrintPres
{
    /// <summary>
    /// Drukuje sprawozdania przez raport prezentera podglądu; statements[i] odpowiada forms[i].
    /// </summary>
    public class PrintPresenter : IPrintPresenter
    {
        private readonly IPrintView view;
        private readonly IFinancialStatementPreviewPres previewPresenter;

        public PrintPresenter(IPrintView view, IFinancialStatementPreviewPres previewPresenter)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (previewPresenter == null)
                throw new ArgumentNullException("previewPresenter");
            this.view = view;
            this.previewPresenter = previewPresenter;
            // The link is made in the constructor, so the view's Print button and attachment
            // double-click can call this presenter as soon as it exists.
            view.AttachPresenter(this);
        }

        public FinancialStatement[] FinancialStatements { get; set; }

        public IFinancialStatementForm[] FinancialStatementForms { get; set; }

        public void PrintFinancialStatement()
        {
            try
            {
                // The loop runs over FinancialStatements.Length and indexes
                // FinancialStatementForms with the same i, so the forms array must be at least as
                // long. A shorter one throws, and the catch turns that into a message. Because the
                // try surrounds the whole loop, one failure stops the remaining statements.
                for (int i = 0; i < FinancialStatements.Length; i++)
                {
                    // The preview presenter's current statement and form are set before each print
                    // call, so it prints with the pair for this index.
                    previewPresenter.FinancialStatement = FinancialStatements[i];
                    previewPresenter.FinancialStatementForm = FinancialStatementForms[i];
                    previewPresenter.PrintFinancialStatement(FinancialStatementForms[i].GetFinancialStatementData(), FinancialStatements[i].Signatures, view);
                }
            }
            catch (Exception ex)
            {
                view.ShowMessage("Wystąpił błąd podczas drukowania sprawozdania: " + ex.Message, "Wydruk sprawozdania finansowego", MessageType.Error);
            }
        }

        public void ShowView()
        {
            // Without statements the dialog is not shown at all.
            if (FinancialStatements == null || FinancialStatements.Length == 0)
                return;
            // Example: three statements give the header "Liczba sprawozdań: 3", while a single
            // statement shows its own name.
            view.DocumentHeader = FinancialStatements.Length == 1
                ? FinancialStatements[0].CustomName
                : "Liczba sprawozdań: " + FinancialStatements.Length;
            // The details, the XML document and the data come from the first form only, even when
            // several statements are printed.
            view.DocumentDetails = FinancialStatementForms[0].FormSystemCode + " (wersja " + FinancialStatementForms[0].SchemaVersion + ")";
            view.XmlDocument = FinancialStatementForms[0].Document;
            var data = FinancialStatementForms[0].GetFinancialStatementData();
            // Attachments are listed only for a single statement; with more, null is passed, which
            // empties the list.
            view.Attachments = FinancialStatements.Length == 1 ? data.InformacjaDodatkowa : null;
            view.PrintDeliveryNoteEnabled = false;
            view.ShowDialog();
        }

        /// <summary>
        /// Zapisuje załącznik do pliku tymczasowego i otwiera go programem skojarzonym z jego typem.
        /// </summary>
        public void ShowAttachment(IObjasnienieZalacznik attachment)
        {
            if (attachment == null || attachment.PlikZalacznika == null)
                return;
            try
            {
                // Path.GetFileName keeps only the last name part, so a name containing directories
                // still lands directly in the temp folder. A file already there with the same name
                // is overwritten.
                string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(attachment.NazwaZalacznika ?? "zalacznik"));
                File.WriteAllBytes(path, attachment.PlikZalacznika);
                // Outside Windows through xdg-open, as Mono's shell start opens no documents.
                if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
                else System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                view.ShowMessage("Nie można otworzyć załącznika: " + ex.Message, "Załącznik", MessageType.Error);
            }
        }
    }
}
