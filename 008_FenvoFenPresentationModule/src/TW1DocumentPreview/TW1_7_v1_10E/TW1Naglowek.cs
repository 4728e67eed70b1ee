/*
 * Edits the writ's reference data, the case signature and the issue date; GetData writes them into
 * the TW1 part of the document, creating that part if absent, and SetData reads them back. Like
 * the other section controls it sets only its own property of TW1, so the sections can be gathered
 * in any order.
 */
using System;
using System.Windows.Forms;
using FenvoFen.Forms.TW1_7.v1_10E;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Header of the writ: its reference data (case signature and issue date); the writ is named
    /// after them.
    /// </summary>
    public class TW1Naglowek : UserControl
    {
        private readonly TextBox txtSygnatura;
        private readonly DateTimePicker dtpDataWystawienia;

        public TW1Naglowek()
        {
            int y = 3;
            txtSygnatura = SekcjaLayout.AddText(this, "txtSygnatura", "Sygnatura:", ref y);
            dtpDataWystawienia = SekcjaLayout.Add(this, "Data wystawienia:", new DateTimePicker { Name = "dtpDataWystawienia", Format = DateTimePickerFormat.Short, Width = 120 }, ref y);
        }

        /// <summary>
        /// "TW-1 signature issue date"; a writ without a signature has no name yet and throws.
        /// </summary>
        public string NazwaDokumentu
        {
            get
            {
                // Spaces are trimmed for the check and for the name, so ' X/12 ' yields 'TW-1 X/12
                // ' followed by the date as yyyy-MM-dd.
                if (txtSygnatura.Text.Trim().Length == 0)
                    throw new InvalidOperationException("Brak sygnatury tytułu wykonawczego.");
                return "TW-1 " + txtSygnatura.Text.Trim() + " " + dtpDataWystawienia.Value.ToString("yyyy-MM-dd");
            }
        }

        public TDokument GetData(TDokument dokument)
        {
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new TTW1();
            // The reference data is replaced as a whole and the document kind is always the TW
            // choice; the signature is stored untrimmed, unlike in NazwaDokumentu, and Date drops
            // the picker's time of day.
            dokument.TrescDokumentu.Wniosek.TW1.DaneReferencyjne = new TDaneReferencyjneTW1
            {
                Sygnatura = txtSygnatura.Text,
                DataWystawienia = dtpDataWystawienia.Value.Date,
                RodzajDokumentu = new TDaneReferencyjneTW1RodzajDokumentu { Item = new TDaneReferencyjneTW1RodzajDokumentuTW() }
            };
            return dokument;
        }

        public void SetData(TDokument dokument)
        {
            TDaneReferencyjneTW1 dane = dokument.TrescDokumentu.Wniosek.TW1 == null ? null : dokument.TrescDokumentu.Wniosek.TW1.DaneReferencyjne;
            txtSygnatura.Text = dane == null ? string.Empty : dane.Sygnatura;
            // An unset date (DateTime.MinValue) shows today instead, since DateTimePicker throws
            // for values below its MinDate.
            dtpDataWystawienia.Value = dane == null || dane.DataWystawienia == DateTime.MinValue ? DateTime.Today : dane.DataWystawienia;
        }
    }
}
