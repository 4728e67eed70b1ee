/*
 * Shows the statement's signatures in a three-column list and passes sign, import, revoke and
 * describe actions to the presenter. Each list row carries its signature object in Tag, so
 * SelectedSignature returns the entity and not its text. AttachPresenter fills the list at once,
 * and RefreshData can be called again after changes. The description editor is a small modal form
 * that is created and disposed on each call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.SignaturePres
{
    /// <summary>
    /// Okno podpisów sprawozdania: lista podpisów, podpisanie, import podpisu z pliku, wycofanie
    /// podpisu i opis podpisu.
    /// </summary>
    public class SignaturesView : Form, ISignaturesView
    {
        private ISignaturePresenter presenter;
        private readonly ListView lstSignatures = new ListView();
        /// <summary>
        /// A single dialog instance is reused, so it keeps its FileName and settings between
        /// imports.
        /// </summary>
        private readonly OpenFileDialog dlgImport = new OpenFileDialog();

        public SignaturesView()
        {
            Text = "Podpisy sprawozdania finansowego";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 300);
            lstSignatures.View = View.Details;
            lstSignatures.FullRowSelect = true;
            lstSignatures.MultiSelect = false;
            lstSignatures.Columns.Add("Podpisujący", 300);
            lstSignatures.Columns.Add("Data podpisu", 120);
            lstSignatures.Columns.Add("Opis", 260);
            lstSignatures.Dock = DockStyle.Fill;
            // The first filter entry shows .xml and .xades files together, and the second shows
            // every file.
            dlgImport.Filter = "Pliki podpisane (*.xml, *.xades)|*.xml;*.xades|Wszystkie pliki (*.*)|*.*";
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            var btnSign = new Button { Text = "Podpisz...", AutoSize = true };
            var btnImport = new Button { Text = "Importuj podpis...", AutoSize = true };
            var btnRevoke = new Button { Text = "Wycofaj podpis", AutoSize = true };
            var btnDescription = new Button { Text = "Opis podpisu...", AutoSize = true };
            var btnClose = new Button { Text = "Zamknij", AutoSize = true, DialogResult = DialogResult.Cancel };
            btnSign.Click += (s, e) => presenter.Sign();
            // The file is chosen here in the view and only its path goes to the presenter;
            // cancelling the dialog sends nothing.
            btnImport.Click += (s, e) =>
            {
                if (dlgImport.ShowDialog(this) == DialogResult.OK)
                    presenter.ImportSignature(dlgImport.FileName);
            };
            btnRevoke.Click += (s, e) => presenter.RevokeSignature();
            btnDescription.Click += (s, e) => presenter.SetSignatureDescription();
            buttons.Controls.AddRange(new Control[] { btnSign, btnImport, btnRevoke, btnDescription, btnClose });
            CancelButton = btnClose;
            Controls.Add(lstSignatures);
            Controls.Add(buttons);
        }

        public void AttachPresenter(ISignaturePresenter pres)
        {
            presenter = pres;
            // The list is filled as soon as the presenter is known, because RefreshData reads the
            // statement through it.
            RefreshData();
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        public FinancialStatementSignature SelectedSignature
        {
            // MultiSelect is off, so at most one item is selected. The cast relies on each Tag
            // being a FinancialStatementSignature, which RefreshData sets.
            get { return lstSignatures.SelectedItems.Count > 0 ? (FinancialStatementSignature)lstSignatures.SelectedItems[0].Tag : null; }
        }

        public void RefreshData()
        {
            // Clearing first means that a missing presenter, statement or signature collection
            // leaves an empty list instead of stale rows.
            lstSignatures.Items.Clear();
            if (presenter == null || presenter.FinancialStatement == null || presenter.FinancialStatement.Signatures == null)
                return;
            foreach (FinancialStatementSignature signature in presenter.FinancialStatement.Signatures)
            {
                var item = new ListViewItem(signature.SignerFullName ?? string.Empty);
                // The date is shown as year-month-day with 24-hour time, and a signature without a
                // date gets an empty cell.
                item.SubItems.Add(signature.SignDate.HasValue ? signature.SignDate.Value.ToString("yyyy-MM-dd HH:mm") : string.Empty);
                item.SubItems.Add(signature.SignatureDescription ?? string.Empty);
                item.Tag = signature;
                lstSignatures.Items.Add(item);
            }
        }

        /// <summary>
        /// Zwraca wpisany opis albo null, gdy okno anulowano.
        /// </summary>
        public string ShowSignatureDescriptionDialog()
        {
            // The using block disposes the dialog and its controls when the method returns, and
            // txt.Text is read before that, inside the block.
            using (var dlg = new Form())
            {
                dlg.Text = "Opis podpisu";
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ClientSize = new Size(400, 90);
                var txt = new TextBox { Location = new Point(10, 10), Width = 380, MaxLength = 1000 };
                // The field starts with the selected signature's description so the user edits the
                // existing text; with no selection it starts empty.
                if (SelectedSignature != null)
                    txt.Text = SelectedSignature.SignatureDescription;
                var btnOK = new Button { Text = "OK", Location = new Point(230, 55), DialogResult = DialogResult.OK };
                var btnCancel = new Button { Text = "Anuluj", Location = new Point(315, 55), DialogResult = DialogResult.Cancel };
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancel;
                dlg.Controls.AddRange(new Control[] { txt, btnOK, btnCancel });
                // OK and Anuluj both carry a DialogResult, so either one closes the dialog. Only
                // OK returns the text, which may be empty, while cancelling or closing the window
                // returns null.
                return dlg.ShowDialog(this) == DialogResult.OK ? txt.Text : null;
            }
        }

        void IView.ShowDialog()
        {
            ShowDialog();
        }

        /// <summary>
        /// Both explicit IView members show the form modally, and this one uses an owner window.
        /// </summary>
        void IView.ShowDialog(IWin32Window parent)
        {
            ShowDialog(parent);
        }
    }
}
