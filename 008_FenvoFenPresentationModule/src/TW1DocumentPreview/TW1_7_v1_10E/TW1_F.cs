/*
 * Edits the signer's name, surname and position and moves them to and from the TW1 part of the
 * document.
 */
using System.Windows.Forms;
using FenvoFen.Forms.TW1_7.v1_10E;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Section F, the person who signs the writ for the creditor.
    /// </summary>
    public class TW1_F : UserControl
    {
        private readonly TextBox txtImie;
        private readonly TextBox txtNazwisko;
        private readonly TextBox txtStanowisko;

        public TW1_F()
        {
            int y = 3;
            txtImie = SekcjaLayout.AddText(this, "txtImie", "Imię:", ref y);
            txtNazwisko = SekcjaLayout.AddText(this, "txtNazwisko", "Nazwisko:", ref y);
            txtStanowisko = SekcjaLayout.AddText(this, "txtStanowisko", "Stanowisko:", ref y);
        }

        public TDokument GetData(TDokument dokument)
        {
            // The TW1 part is created on demand, so this section can be gathered before or after
            // the others.
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new TTW1();
            // The signature is replaced as a whole; name and surname are stored as typed, even
            // when empty, while an empty position becomes null.
            dokument.TrescDokumentu.Wniosek.TW1.Podpis = new TTW1Podpis { Imie = txtImie.Text, Nazwisko = txtNazwisko.Text, Stanowisko = SekcjaLayout.Value(txtStanowisko) };
            return dokument;
        }

        public void SetData(TDokument dokument)
        {
            TTW1Podpis podpis = dokument.TrescDokumentu.Wniosek.TW1 == null ? null : dokument.TrescDokumentu.Wniosek.TW1.Podpis;
            // Without a saved signature all three boxes are cleared.
            txtImie.Text = podpis == null ? null : podpis.Imie;
            txtNazwisko.Text = podpis == null ? null : podpis.Nazwisko;
            txtStanowisko.Text = podpis == null ? null : podpis.Stanowisko;
        }
    }
}
