/*
 * Edits the creditor's free-text further information kept in the TW1 part of the document; an
 * empty box is written as null, and a document without a TW1 part clears the box.
 */
using System.Windows.Forms;
using FenvoFen.Forms.TW1_7.v1_10E;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Section E, further information of the creditor.
    /// </summary>
    public class TW1_E : UserControl
    {
        private readonly TextBox txtInformacje;

        public TW1_E()
        {
            int y = 3;
            // Multiline text at 700 by 200 pixels; SekcjaLayout keeps widths over 100.
            txtInformacje = SekcjaLayout.Add(this, "Informacje dodatkowe:", new TextBox { Name = "txtInformacje", Multiline = true, ScrollBars = ScrollBars.Vertical, Width = 700, Height = 200 }, ref y);
        }

        public TDokument GetData(TDokument dokument)
        {
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new TTW1();
            dokument.TrescDokumentu.Wniosek.TW1.InformacjeDodatkowe = SekcjaLayout.Value(txtInformacje);
            return dokument;
        }

        public void SetData(TDokument dokument)
        {
            TTW1 tw1 = dokument.TrescDokumentu.Wniosek.TW1;
            txtInformacje.Text = tw1 == null ? null : tw1.InformacjeDodatkowe;
        }
    }
}
