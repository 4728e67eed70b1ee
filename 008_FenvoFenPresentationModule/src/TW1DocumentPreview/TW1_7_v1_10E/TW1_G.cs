/*
 * Edits the creditor's phone and e-mail and moves them to and from the TW1 part of the document.
 */
using System.Windows.Forms;
using FenvoFen.Forms.TW1_7.v1_10E;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Section G, contact details of the creditor.
    /// </summary>
    public class TW1_G : UserControl
    {
        private readonly TextBox txtTelefon;
        private readonly TextBox txtEmail;

        public TW1_G()
        {
            int y = 3;
            txtTelefon = SekcjaLayout.AddText(this, "txtTelefon", "Telefon:", ref y);
            txtEmail = SekcjaLayout.AddText(this, "txtEmail", "E-mail:", ref y);
        }

        public TDokument GetData(TDokument dokument)
        {
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new TTW1();
            // Contact data is replaced as a whole; each empty box becomes null, the phone by
            // leaving out its TNumerTelefonu wrapper and the e-mail through SekcjaLayout.Value.
            dokument.TrescDokumentu.Wniosek.TW1.DaneKontaktowe = new TTW1DaneKontaktowe
            {
                NrTelefonu = txtTelefon.Text == string.Empty ? null : new TNumerTelefonu { Value = txtTelefon.Text },
                Email = SekcjaLayout.Value(txtEmail)
            };
            return dokument;
        }

        public void SetData(TDokument dokument)
        {
            TTW1DaneKontaktowe dane = dokument.TrescDokumentu.Wniosek.TW1 == null ? null : dokument.TrescDokumentu.Wniosek.TW1.DaneKontaktowe;
            // A missing contact block or phone wrapper clears the box.
            txtTelefon.Text = dane == null || dane.NrTelefonu == null ? null : dane.NrTelefonu.Value;
            txtEmail.Text = dane == null ? null : dane.Email;
        }
    }
}
