/*
 * Modal rename dialog: a text box holding the file name, plus OK and Cancel buttons whose
 * DialogResult closes the form, with Enter and Escape mapped to them; the caller reads the name
 * back after OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jpk.Presentation.Module.RenamePres
{
    /// <summary>
    /// Dialog with the file's name; OK keeps the edited name.
    /// </summary>
    public class RenameView : Form, IRenameView
    {
        private readonly TextBox txtNazwa;

        public RenameView()
        {
            Text = "Zmiana nazwy pliku kontrolnego";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 110);

            Controls.Add(new Label { Text = "Nazwa:", Location = new Point(12, 15), AutoSize = true });
            // Names longer than 255 characters cannot be typed or pasted.
            txtNazwa = new TextBox { Location = new Point(12, 35), Width = 396, MaxLength = 255 };
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(252, 72) };
            Button btnAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(333, 72) };
            Controls.Add(txtNazwa);
            Controls.Add(btnOk);
            Controls.Add(btnAnuluj);
            AcceptButton = btnOk;
            CancelButton = btnAnuluj;
        }

        /// <summary>
        /// Reads and writes the text box directly, so the name is the edited text exactly as it
        /// stands; nothing here trims or checks it.
        /// </summary>
        public string JpkDocumentName
        {
            get { return txtNazwa.Text; }
            set { txtNazwa.Text = value; }
        }
    }
}
