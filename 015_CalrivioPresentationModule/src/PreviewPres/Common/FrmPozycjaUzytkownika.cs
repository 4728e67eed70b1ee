/*
 * Fixed-layout dialog for one explanation: a one-line name and a scrolling multi-line text, read
 * and written through Nazwa and Opis, with EditEnabled turning it into a view-only window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    /// <summary>
    /// Okno objaśnienia (pozycji użytkownika): nazwa i treść; z EditEnabled = false tylko podgląd.
    /// </summary>
    public class FrmPozycjaUzytkownika : Form
    {
        private readonly TextBox txtNazwa = new TextBox();
        private readonly TextBox txtOpis = new TextBox();
        private readonly Button btnOK = new Button();

        public FrmPozycjaUzytkownika()
        {
            Text = "Objaśnienie";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(500, 300);
            var lblNazwa = new Label { Text = "Nazwa", Location = new Point(10, 10), AutoSize = true };
            txtNazwa.Location = new Point(10, 28);
            txtNazwa.Width = 480;
            var lblOpis = new Label { Text = "Treść", Location = new Point(10, 56), AutoSize = true };
            txtOpis.Location = new Point(10, 74);
            txtOpis.Size = new Size(480, 180);
            txtOpis.Multiline = true;
            txtOpis.ScrollBars = ScrollBars.Vertical;
            btnOK.Text = "OK";
            btnOK.Location = new Point(330, 265);
            btnOK.DialogResult = DialogResult.OK;
            var btnCancel = new Button { Text = "Anuluj", Location = new Point(415, 265), DialogResult = DialogResult.Cancel };
            // Escape maps to Anuluj, but no accept button is set, so Enter in the name box does
            // not close the dialog; OK still closes it with DialogResult.OK.
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblNazwa, txtNazwa, lblOpis, txtOpis, btnOK, btnCancel });
        }

        public string Nazwa
        {
            get { return txtNazwa.Text; }
            set { txtNazwa.Text = value; }
        }

        public string Opis
        {
            get { return txtOpis.Text; }
            set { txtOpis.Text = value; }
        }

        public bool EditEnabled
        {
            // Reads only the name box; the setter always changes both boxes together, so this
            // reflects both.
            get { return !txtNazwa.ReadOnly; }
            set
            {
                // ReadOnly rather than disabled keeps the text selectable and copyable, and hiding
                // OK leaves Anuluj as the only button.
                txtNazwa.ReadOnly = !value;
                txtOpis.ReadOnly = !value;
                btnOK.Visible = value;
            }
        }
    }
}
