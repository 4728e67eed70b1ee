/*
 * Edits the creditor: a choice from the statutory creditor list, a name and an address. The list
 * gets a leading row with an empty code for a creditor outside it, then WierzycieleHelper adds the
 * rest, and picking a listed creditor copies its name into the name box. GetData stores an empty
 * code as null and SetData maps null back to the leading row.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FenvoFen.AktNormatywnySelector.Helpers;
using FenvoFen.Forms.TW1_7.v1_10E;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Section B, the creditor: one of the statutory creditors of the list, or another one by name,
    /// and its address.
    /// </summary>
    public class TW1_B : UserControl
    {
        private readonly ComboBox cmbWierzyciel;
        private readonly TextBox txtNazwa;
        private readonly TW1_Adres adres;

        public TW1_B()
        {
            int y = 3;
            cmbWierzyciel = SekcjaLayout.Add(this, "Wierzyciel ustawowy:", new ComboBox { Name = "cmbWierzyciel", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nazwa", ValueMember = "Kod", Width = 400 }, ref y);
            txtNazwa = SekcjaLayout.Add(this, "Nazwa wierzyciela:", new TextBox { Name = "txtNazwa", Width = 400 }, ref y);
            adres = SekcjaLayout.Add(this, "Adres:", new TW1_Adres { Name = "adres" }, ref y);

            DataTable wierzyciele = new DataTable("Wierzyciele");
            wierzyciele.Columns.Add("Kod");
            wierzyciele.Columns.Add("Nazwa");
            wierzyciele.Rows.Add(string.Empty, "(inny wierzyciel)");
            WierzycieleHelper.WypelnijWierzyciele(wierzyciele);
            cmbWierzyciel.DataSource = wierzyciele;
            // The handler is attached after binding, so the initial selection does not overwrite
            // the name box.
            cmbWierzyciel.SelectedIndexChanged += (s, e) => WybierzWierzyciela();
        }

        public TDokument GetData(TDokument dokument)
        {
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new TTW1();
            string kod = cmbWierzyciel.SelectedValue as string;
            dokument.TrescDokumentu.Wniosek.TW1.Wierzyciel = new TTW1Wierzyciel
            {
                KodWierzyciela = string.IsNullOrEmpty(kod) ? null : kod,
                Nazwa = txtNazwa.Text,
                Adres = adres.GetAdres()
            };
            return dokument;
        }

        public void SetData(TDokument dokument, TW1_7_Data ds)
        {
            // The country list is bound before the early return, so the address combo has its
            // countries even for a new writ; ds must not be null.
            adres.SetKraje(ds.Kraje);
            TTW1Wierzyciel wierzyciel = dokument.TrescDokumentu.Wniosek.TW1 == null ? null : dokument.TrescDokumentu.Wniosek.TW1.Wierzyciel;
            if (wierzyciel == null)
                return;
            cmbWierzyciel.SelectedValue = wierzyciel.KodWierzyciela ?? string.Empty;
            // Selecting the code fires WybierzWierzyciela, which writes the list's name; the saved
            // name is set afterwards so it wins.
            txtNazwa.Text = wierzyciel.Nazwa;
            adres.SetAdres(wierzyciel.Adres);
        }

        /// <summary>
        /// Choosing a statutory creditor writes its name into the name box.
        /// </summary>
        private void WybierzWierzyciela()
        {
            DataRowView row = cmbWierzyciel.SelectedItem as DataRowView;
            // The leading row's empty code leaves the name box as typed.
            if (row != null && !string.IsNullOrEmpty((string)row["Kod"]))
                txtNazwa.Text = (string)row["Nazwa"];
        }
    }
}
