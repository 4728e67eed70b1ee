/*
 * Header tab for a JPK file. A top strip holds the document's name, two check boxes, a validate
 * button and a status label; a UcEdytorObiektu fills the rest of the tab. SetData fills the name,
 * ticks each box when the file object has that part, and loads Naglowek and then Podmiot1 into the
 * editor, passing the whole file as extra data. User actions are forwarded as parameterless events
 * through Zglos, which stays silent while SetData runs, so filling the controls from code raises
 * nothing. The host reads the name and box states through properties and calls SaveData to commit
 * a value still being typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    /// <summary>
    /// Header tab of a JPK preview: the document's name, whether the file holds the register and
    /// the declaration, the header and subject values, and the result of the last validation. Each
    /// form version's UcNaglowek is this control.
    /// </summary>
    public class UcNaglowekJpk : UserControl
    {
        private readonly TextBox txtNazwa;
        private readonly CheckBox chkEwidencja;
        private readonly CheckBox chkDeklaracja;
        private readonly Label lblWalidacja;
        private readonly Button btnSprawdz;
        private readonly UcEdytorObiektu edytor;
        /// <summary>
        /// True only while SetData runs, so the CheckedChanged events caused by filling the
        /// controls from code are not reported.
        /// </summary>
        private bool wczytywanie;

        public UcNaglowekJpk()
        {
            txtNazwa = new TextBox { Width = 360 };
            chkEwidencja = new CheckBox { Text = "Ewidencja", AutoSize = true };
            chkDeklaracja = new CheckBox { Text = "Deklaracja", AutoSize = true };
            lblWalidacja = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            btnSprawdz = new Button { Text = "Sprawdź poprawność", AutoSize = true };
            chkEwidencja.CheckedChanged += (s, e) => Zglos(CzyEwidencjaChanged);
            chkDeklaracja.CheckedChanged += (s, e) => Zglos(CzyDeklaracjaChanged);
            btnSprawdz.Click += (s, e) => Zglos(ValidateClicked);

            edytor = new UcEdytorObiektu { Dock = DockStyle.Fill };
            edytor.WartoscZmieniona += (s, e) =>
            {
                // Only a change whose path starts with "Naglowek.CelZlozenia" is forwarded; other
                // value changes raise no event.
                if (e.Sciezka.StartsWith("Naglowek.CelZlozenia"))
                    Zglos(CelZlozeniaChanged);
            };

            FlowLayoutPanel gora = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
            gora.Controls.Add(new Label { Text = "Nazwa dokumentu:", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            gora.Controls.Add(txtNazwa);
            gora.Controls.Add(chkEwidencja);
            gora.Controls.Add(chkDeklaracja);
            gora.Controls.Add(btnSprawdz);
            gora.Controls.Add(lblWalidacja);

            // Docking is laid out from the last added control back to the first, so adding the
            // editor first lets the top strip take its height before the editor fills the space
            // left.
            Controls.Add(edytor);
            Controls.Add(gora);
            // A new tab starts with the "not checked" text.
            SetValidationInfoUnknown();
        }

        public event EventHandler CelZlozeniaChanged;

        public event EventHandler CzyEwidencjaChanged;

        public event EventHandler CzyDeklaracjaChanged;

        public event EventHandler ValidateClicked;

        public string NazwaDokumentu
        {
            get { return txtNazwa.Text; }
        }

        public bool CzyEwidencja
        {
            get { return chkEwidencja.Checked; }
        }

        public bool CzyDeklaracja
        {
            get { return chkDeklaracja.Checked; }
        }

        /// <summary>
        /// Shows the document's name and the header (Naglowek) and subject (Podmiot1) of the file.
        /// </summary>
        public void SetData(string nazwaDokumentu, object jpk)
        {
            wczytywanie = true;
            try
            {
                txtNazwa.Text = nazwaDokumentu;
                // The box is unticked both when the part is null and when the object has no such
                // property.
                chkEwidencja.Checked = Czesc(jpk, "Ewidencja") != null;
                chkDeklaracja.Checked = Czesc(jpk, "Deklaracja") != null;
                // UstawObiekt clears the editor, then Podmiot1 is appended, so header rows come
                // first; the file object goes to every wrapper as DaneDodatkowe.
                edytor.UstawObiekt("Naglowek", Czesc(jpk, "Naglowek"), jpk);
                edytor.DodajObiekt("Podmiot1", Czesc(jpk, "Podmiot1"), jpk);
            }
            finally
            {
                // Reset in finally so that a failing load does not leave later user changes
                // silently dropped.
                wczytywanie = false;
            }
        }

        public void SaveData()
        {
            // Edits already confirmed have been written to the objects by the editor; this commits
            // only the cell still open.
            edytor.ZatwierdzEdycje();
        }

        public void SetValidationInfo(bool isValid)
        {
            lblWalidacja.Text = isValid ? "Plik zgodny ze schematem" : "Plik niezgodny ze schematem";
            lblWalidacja.ForeColor = isValid ? Color.DarkGreen : Color.DarkRed;
        }

        public void SetValidationInfoUnknown()
        {
            lblWalidacja.Text = "Plik nie został sprawdzony";
            lblWalidacja.ForeColor = SystemColors.ControlText;
        }

        internal static object Czesc(object jpk, string nazwa)
        {
            // Reads a public property by name; a null jpk or a missing property gives null.
            System.Reflection.PropertyInfo wlasciwosc = jpk == null ? null : jpk.GetType().GetProperty(nazwa);
            return wlasciwosc == null ? null : wlasciwosc.GetValue(jpk, null);
        }

        private void Zglos(EventHandler handler)
        {
            // Nothing is raised while loading or when no handler is attached.
            if (!wczytywanie && handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
