/*
 * Builds the rename dialog in code, with one text field limited to 64 characters. OK closes the
 * dialog only when the trimmed text is not empty; otherwise the field is tinted and the dialog
 * stays open. Cancel and Escape close it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calrivio.Presentation.Module.RenamePres
{
    /// <summary>
    /// Okno zmiany nazwy sprawozdania; nie zamyka się przyciskiem OK przy pustej nazwie.
    /// </summary>
    public class RenameView : Form, IRenameView
    {
        private readonly TextBox txtName = new TextBox();

        public RenameView()
        {
            Text = "Zmiana nazwy sprawozdania finansowego";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(400, 90);
            var lbl = new Label { Text = "Nazwa sprawozdania", Location = new Point(10, 10), AutoSize = true };
            txtName.Location = new Point(10, 30);
            txtName.Width = 380;
            txtName.MaxLength = 64;
            var btnOK = new Button { Text = "OK", Location = new Point(230, 60) };
            var btnCancel = new Button { Text = "Anuluj", Location = new Point(315, 60), DialogResult = DialogResult.Cancel };
            // The OK button has no DialogResult of its own, so the form closes only when this
            // handler sets one. Input made only of whitespace counts as empty.
            btnOK.Click += (s, e) =>
            {
                if (txtName.Text.Trim().Length > 0)
                    DialogResult = DialogResult.OK;
                else
                    txtName.BackColor = Color.MistyRose;
            };
            // Pressing Enter goes through the same check as clicking OK.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lbl, txtName, btnOK, btnCancel });
        }

        public string FinancialStatementName
        {
            get { return txtName.Text; }
            // The name is returned exactly as typed; trimming applies only to the emptiness check.
            set { txtName.Text = value; }
        }
    }
}
