/*
 * Builds three stacked drop-down lists whose contents cascade. Choosing a classification refills
 * the claim kinds for it from the legal bases document, and that refill then refills the legal
 * acts for the selected kind. The legal bases document is loaded once in the constructor and
 * shared by both refills, while the classifications come from a separate embedded list. The three
 * Selected properties read the current items back and give null when nothing of the expected type
 * is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using FenvoFen.AktNormatywnySelector.Entities;
using FenvoFen.AktNormatywnySelector.Helpers;

namespace FenvoFen.Presentation.Module.AktNormatywnySelector
{
    /// <summary>
    /// Picks the legal basis of a claim in three steps: the classification of the case, the kind of
    /// claim listed under it and the legal act of that kind (newest first).
    /// </summary>
    public class AktNormatywnySelectorControl : UserControl
    {
        private readonly XDocument podstawyPrawne;
        private readonly ComboBox cmbKlasyfikacja;
        private readonly ComboBox cmbRodzaj;
        private readonly ComboBox cmbAkt;

        public AktNormatywnySelectorControl()
        {
            cmbKlasyfikacja = AddList("cmbKlasyfikacja", "Klasyfikacja sprawy:", 0);
            cmbRodzaj = AddList("cmbRodzaj", "Rodzaj należności:", 1);
            cmbAkt = AddList("cmbAkt", "Podstawa prawna:", 2);
            Size = new Size(620, 84);

            // Loaded before the handlers are attached, because FillRodzaje and FillAkty both read
            // this document.
            podstawyPrawne = SelectorData.Load(SelectorData.PodstawyPrawne);
            // The handlers are attached before the classification DataSource is set, so binding
            // the first list can already run the cascade and fill the other two.
            cmbKlasyfikacja.SelectedIndexChanged += (s, e) => FillRodzaje();
            cmbRodzaj.SelectedIndexChanged += (s, e) => FillAkty();
            cmbKlasyfikacja.DataSource = RodzajKlasyfikacjiHelper.GetRodzajKlasyfikacjiCollection(SelectorData.Load(SelectorData.KlasyfikacjeSpraw));
        }

        public RodzajKlasyfikacjiEntity SelectedRodzajKlasyfikacji
        {
            get { return cmbKlasyfikacja.SelectedItem as RodzajKlasyfikacjiEntity; }
        }

        public RodzajNaleznosciEntity SelectedRodzajNaleznosci
        {
            get { return cmbRodzaj.SelectedItem as RodzajNaleznosciEntity; }
        }

        public AktNormatywnyEntity SelectedAktNormatywny
        {
            get { return cmbAkt.SelectedItem as AktNormatywnyEntity; }
        }

        /// <summary>
        /// Places a label and a combo on the given row, 27 pixels apart. For example, row 2 puts
        /// the combo at y 54 and its label at y 58, and the combo's 21-pixel height ends at 75,
        /// inside the control height of 84. The combo shows each item's FullText.
        /// </summary>
        private ComboBox AddList(string name, string label, int row)
        {
            Controls.Add(new Label { Text = label, Location = new Point(0, 4 + row * 27), AutoSize = true });
            ComboBox list = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "FullText", Location = new Point(130, row * 27), Size = new Size(480, 21) };
            Controls.Add(list);
            return list;
        }

        /// <summary>
        /// With no classification, the claim list gets an empty array instead of null. FillAkty is
        /// then called directly, so the act list follows the new kind even when rebinding cmbRodzaj
        /// raises no selection change.
        /// </summary>
        private void FillRodzaje()
        {
            RodzajKlasyfikacjiEntity klasyfikacja = SelectedRodzajKlasyfikacji;
            cmbRodzaj.DataSource = klasyfikacja == null ? new RodzajNaleznosciEntity[0] : RodzajNaleznosciHelper.GetRodzajNaleznosciCollection(podstawyPrawne, klasyfikacja);
            FillAkty();
        }

        private void FillAkty()
        {
            RodzajNaleznosciEntity rodzaj = SelectedRodzajNaleznosci;
            // Binding an empty array when no claim kind is selected clears the act list.
            cmbAkt.DataSource = rodzaj == null ? new AktNormatywnyEntity[0] : AktNormatywnyHelper.GetAktNormatywnyCollection(podstawyPrawne, rodzaj);
        }
    }
}
