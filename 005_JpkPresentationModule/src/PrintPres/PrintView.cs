/*
 * Modal print dialog with a button for the file's printout, a tick box choosing whether the
 * register is included, and a button for the UPO. AttachPresenter must be called before the dialog
 * opens, since the click handlers read presenter at click time and forward to PrintJpkDocument and
 * PrintDeliveryNote. The presenter sets the two Enabled properties before ShowDialog and reads
 * PrintEwidencja while printing. OpenDocument hands each produced file to the operating system.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Jpk.Presentation.Module.PrintPres
{
    /// <summary>
    /// Print dialog: the file's printout (with or without its register) or its UPO; each printout
    /// opens in the program the system shows and prints such files with.
    /// </summary>
    public class PrintView : Form, IPrintView
    {
        private IPrintPresenter presenter;
        private readonly Button btnPlik;
        private readonly Button btnUpo;
        private readonly CheckBox chkEwidencja;

        public PrintView()
        {
            Text = "Wydruk";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 130);

            btnPlik = new Button { Text = "Drukuj plik kontrolny", Location = new Point(12, 12), Width = 200, Image = Properties.Resources.epDrukuj, ImageAlign = ContentAlignment.MiddleLeft };
            btnPlik.Click += (s, e) => presenter.PrintJpkDocument();
            // Ticked by default, so the register is printed unless the user clears it.
            chkEwidencja = new CheckBox { Text = "z ewidencją", Location = new Point(222, 15), AutoSize = true, Checked = true };
            btnUpo = new Button { Text = "Drukuj UPO", Location = new Point(12, 48), Width = 200, Image = Properties.Resources.epPotwierdzone16, ImageAlign = ContentAlignment.MiddleLeft };
            btnUpo.Click += (s, e) => presenter.PrintDeliveryNote();
            // DialogResult Cancel closes the modal dialog on click, and as CancelButton the button
            // also answers Escape.
            Button btnZamknij = new Button { Text = "Zamknij", Location = new Point(243, 95), DialogResult = DialogResult.Cancel };
            Controls.Add(btnPlik);
            Controls.Add(chkEwidencja);
            Controls.Add(btnUpo);
            Controls.Add(btnZamknij);
            CancelButton = btnZamknij;
        }

        public void AttachPresenter(IPrintPresenter presenter)
        {
            this.presenter = presenter;
        }

        public bool PrintJpkDocumentEnabled
        {
            get { return btnPlik.Enabled; }
            // The tick box follows the print button, since it only affects that printout.
            set { btnPlik.Enabled = value; chkEwidencja.Enabled = value; }
        }

        public bool PrintDeliveryNoteEnabled
        {
            get { return btnUpo.Enabled; }
            set { btnUpo.Enabled = value; }
        }

        public bool PrintEwidencja
        {
            get { return chkEwidencja.Checked; }
        }

        /// <summary>
        /// Only the path is passed and the call does not wait for the opened program; on Windows,
        /// UseShellExecute opens the file with the program associated with its extension.
        /// </summary>
        public void OpenDocument(string path)
        {
            // Outside Windows through xdg-open, as Mono's shell start opens no documents.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix) Process.Start("xdg-open", "\"" + path + "\"");
            else Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            // Every message gets an OK button and the information icon, whatever type is passed.
            return MessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Hides Form.ShowDialog with a void version that shows the dialog modally and drops its
        /// result.
        /// </summary>
        public new void ShowDialog()
        {
            base.ShowDialog();
        }
    }
}
