/*
 * Picks the enforcement authority from the tax office list loaded through SelectorData and
 * UrzadSkarbowyHelper. The combo shows each office's FullText and uses its Value as the code;
 * GetData writes that code with the office's Text as name, and SetData selects the office by the
 * saved code.
 */
using System.Windows.Forms;
using FenvoFen.AktNormatywnySelector.Entities;
using FenvoFen.AktNormatywnySelector.Helpers;
using FenvoFen.Forms.TW1_7.v1_10E;
using FenvoFen.Presentation.Module.AktNormatywnySelector;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Section D, the enforcement authority: a tax office of the list.
    /// </summary>
    public class TW1_D : UserControl
    {
        private readonly ComboBox cmbUrzad;

        public TW1_D()
        {
            int y = 3;
            cmbUrzad = SekcjaLayout.Add(this, "Organ egzekucyjny:", new ComboBox { Name = "cmbUrzad", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "FullText", ValueMember = "Value", Width = 450 }, ref y);
            cmbUrzad.DataSource = UrzadSkarbowyHelper.GetUrzadSkarbowyCollection(SelectorData.Load(SelectorData.UrzedySkarbowe));
        }

        public TDokument GetData(TDokument dokument)
        {
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new TTW1();
            UrzadSkarbowyEntity urzad = cmbUrzad.SelectedItem as UrzadSkarbowyEntity;
            // With no selected office the authority is written as null.
            dokument.TrescDokumentu.Wniosek.TW1.OrganEgzekucyjny = urzad == null ? null : new TTW1OrganEgzekucyjny { KodUrzedu = urzad.Value, Nazwa = urzad.Text };
            return dokument;
        }

        public void SetData(TDokument dokument)
        {
            TTW1 tw1 = dokument.TrescDokumentu.Wniosek.TW1;
            // A document without an authority leaves the current selection as it was.
            if (tw1 != null && tw1.OrganEgzekucyjny != null)
                cmbUrzad.SelectedValue = tw1.OrganEgzekucyjny.KodUrzedu;
        }
    }
}
