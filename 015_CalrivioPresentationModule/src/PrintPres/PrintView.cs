/*
 * Builds the print dialog in code: header and details labels, a printer drop-down, a delivery-note
 * checkbox and an attachment list. The presenter sets its properties before showing it, and it
 * receives the Print button click and attachment double-clicks. AttachPresenter must run before
 * any of those events, because the handlers call presenter directly. The attachments field keeps
 * the array whose indexes match the list box rows.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using Calrivio.Forms;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.PrintPres
{
    /// <summary>
    /// Okno wydruku: dane dokumentu, drukarka, załączniki; Drukuj przekazuje wydruk prezenterowi.
    /// </summary>
    public class PrintView : Form, IPrintView
    {
        private IPrintPresenter presenter;
        private readonly Label lblHeader = new Label();
        private readonly Label lblDetails = new Label();
        private readonly ComboBox cmbPrinter = new ComboBox();
        private readonly ListBox lstAttachments = new ListBox();
        private readonly CheckBox chkDeliveryNote = new CheckBox();
        /// <summary>
        /// Kept next to the list box so that a selected row index maps back to its attachment
        /// object.
        /// </summary>
        private IObjasnienieZalacznik[] attachments;

        public PrintView()
        {
            Text = "Wydruk sprawozdania finansowego";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 260);
            lblHeader.Location = new Point(10, 10);
            lblHeader.Size = new Size(400, 20);
            lblHeader.Font = new Font(Font, FontStyle.Bold);
            lblDetails.Location = new Point(10, 32);
            lblDetails.Size = new Size(400, 20);
            cmbPrinter.Location = new Point(10, 58);
            cmbPrinter.Width = 400;
            cmbPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
            // Enumerating installed printers can throw where no print system is available; the
            // failure is ignored and the list stays empty.
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                    cmbPrinter.Items.Add(printer);
            }
            catch
            {
            }
            // The first printer is preselected; with none installed, PrinterName returns null.
            if (cmbPrinter.Items.Count > 0)
                cmbPrinter.SelectedIndex = 0;
            chkDeliveryNote.Text = "Drukuj dowód doręczenia";
            chkDeliveryNote.Location = new Point(10, 88);
            chkDeliveryNote.AutoSize = true;
            var lblAttachments = new Label { Text = "Załączniki (dwuklik otwiera)", Location = new Point(10, 112), AutoSize = true };
            lstAttachments.Location = new Point(10, 130);
            lstAttachments.Size = new Size(400, 85);
            lstAttachments.DoubleClick += (s, e) =>
            {
                // SelectedIndex is -1 when nothing is selected, and this check keeps that value
                // from indexing the array.
                if (attachments != null && lstAttachments.SelectedIndex >= 0)
                    presenter.ShowAttachment(attachments[lstAttachments.SelectedIndex]);
            };
            var btnPrint = new Button { Text = "Drukuj", Location = new Point(250, 225) };
            var btnClose = new Button { Text = "Zamknij", Location = new Point(335, 225), DialogResult = DialogResult.Cancel };
            btnPrint.Click += (s, e) => presenter.PrintFinancialStatement();
            CancelButton = btnClose;
            Controls.AddRange(new Control[] { lblHeader, lblDetails, cmbPrinter, chkDeliveryNote, lblAttachments, lstAttachments, btnPrint, btnClose });
        }

        /// <summary>
        /// Only enables or disables the checkbox; its checked state is not exposed by this class.
        /// </summary>
        public bool PrintDeliveryNoteEnabled
        {
            get { return chkDeliveryNote.Enabled; }
            set { chkDeliveryNote.Enabled = value; }
        }

        public string PrinterName
        {
            // SelectedItem is null when no printer is chosen, which gives null here.
            get { return cmbPrinter.SelectedItem as string; }
        }

        public string DocumentHeader
        {
            get { return lblHeader.Text; }
            set { lblHeader.Text = value; }
        }

        public string DocumentDetails
        {
            get { return lblDetails.Text; }
            set { lblDetails.Text = value; }
        }

        public XmlDocument XmlDocument { get; set; }

        public IObjasnienieZalacznik[] Attachments
        {
            get { return attachments; }
            set
            {
                attachments = value;
                // Rows are rebuilt on every assignment, which keeps row i in step with value[i].
                lstAttachments.Items.Clear();
                if (value != null)
                {
                    // The row text is the attachment file name. When that is null or empty the
                    // explanation is used instead, and when both are missing the row is an empty
                    // string.
                    foreach (IObjasnienieZalacznik attachment in value)
                        lstAttachments.Items.Add(string.IsNullOrEmpty(attachment.NazwaZalacznika) ? attachment.Objasnienie ?? string.Empty : attachment.NazwaZalacznika);
                }
            }
        }

        public void AttachPresenter(IPrintPresenter presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Szacunek: jedna strona na każde rozpoczęte 60 elementów dokumentu.
        /// </summary>
        public int EstimatePageCount(XmlDocument document)
        {
            if (document == null)
                return 0;
            // Integer division followed by +1: 59 elements give 0 + 1 = 1 page, 60 give 2, and 130
            // give 3.
            return document.SelectNodes("//*").Count / 60 + 1;
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        public void PrintDocument()
        {
            // Takes the same path as the Print button and prints through the presenter.
            presenter.PrintFinancialStatement();
        }

        /// <summary>
        /// Explicit interface implementation that routes IPrintView.ShowDialog to the modal
        /// Form.ShowDialog and discards its result.
        /// </summary>
        void IPrintView.ShowDialog()
        {
            ShowDialog();
        }
    }
}
