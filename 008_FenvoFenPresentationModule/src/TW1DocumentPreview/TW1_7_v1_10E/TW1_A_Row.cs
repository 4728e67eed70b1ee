/*
 * Edits one obligor: name, PESEL, address, kind of liability and the estate flag. The constructor
 * builds the fields, hands the country list to the nested address control when one is given, and
 * sets the heading from nr. GetData returns the person with its address, while the liability kind
 * and the estate flag are read separately through GetTypZob and CzyWSpadku; SetData fills all of
 * them back.
 */
using System.Drawing;
using System.Windows.Forms;
using FenvoFen.Forms.TW1_7.v1_10E;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// One obligor of section A (the first row the obligor, the second the spouse liable jointly):
    /// the person, the address and the kind of liability.
    /// </summary>
    public class TW1_A_Row : UserControl
    {
        /// <summary>
        /// Order matches the combo items: index 0 'zobowiązany' is Podmiot, 1 NastepcaPrawny, 2
        /// OsobaTrzecia; GetTypZob and SetData both rely on this.
        /// </summary>
        private static readonly ItemChoiceType3[] Odpowiedzialnosci = { ItemChoiceType3.Podmiot, ItemChoiceType3.NastepcaPrawny, ItemChoiceType3.OsobaTrzecia };

        private readonly Label lblNr;
        private readonly TextBox txtImie;
        private readonly TextBox txtNazwisko;
        private readonly TextBox txtPesel;
        private readonly TW1_Adres adres;
        private readonly ComboBox cmbOdpowiedzialnosc;
        private readonly CheckBox chkWSpadku;

        public TW1_A_Row(TW1_7_Data ds, int nr)
        {
            lblNr = new Label { Name = "lblNr", Location = new Point(3, 3), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            Controls.Add(lblNr);
            int y = 24;
            txtImie = SekcjaLayout.AddText(this, "txtImie", "Imię:", ref y);
            txtNazwisko = SekcjaLayout.AddText(this, "txtNazwisko", "Nazwisko:", ref y);
            txtPesel = SekcjaLayout.AddText(this, "txtPesel", "PESEL:", ref y);
            adres = SekcjaLayout.Add(this, "Adres:", new TW1_Adres { Name = "adres" }, ref y);
            cmbOdpowiedzialnosc = SekcjaLayout.Add(this, "Odpowiedzialność:", new ComboBox { Name = "cmbOdpowiedzialnosc", DropDownStyle = ComboBoxStyle.DropDownList }, ref y);
            cmbOdpowiedzialnosc.Items.AddRange(new object[] { "zobowiązany", "następca prawny", "osoba trzecia" });
            cmbOdpowiedzialnosc.SelectedIndex = 0;
            chkWSpadku = SekcjaLayout.Add(this, string.Empty, new CheckBox { Name = "chkWSpadku", Text = "w spadku" }, ref y);
            // Size is taken after layout, when y holds the total height of the stacked rows.
            Size = new Size(SekcjaLayout.LabelWidth + adres.Width + 10, y);

            // Without a data set the address keeps an empty country list, and TW1_Adres then
            // treats the address as Polish.
            if (ds != null)
                adres.SetKraje(ds.Kraje);
            SetNr(nr);
        }

        public ItemChoiceType3 GetTypZob()
        {
            return Odpowiedzialnosci[cmbOdpowiedzialnosc.SelectedIndex];
        }

        public bool CzyWSpadku()
        {
            return chkWSpadku.Checked;
        }

        /// <summary>
        /// The obligor as a natural person, whether alone or one of jointly liable spouses.
        /// </summary>
        public object GetData(bool solidarny)
        {
            return new TOsobaFizycznaTW
            {
                Imie = txtImie.Text,
                Nazwisko = txtNazwisko.Text,
                PESEL = SekcjaLayout.Value(txtPesel),
                Adres = adres.GetAdres()
            };
        }

        public void SetData(object osoba, int nr, object odp)
        {
            SetNr(nr);
            TOsobaFizycznaTW osobaFizyczna = osoba as TOsobaFizycznaTW;
            // Anything other than a natural person leaves the name, PESEL and address boxes as
            // they were.
            if (osobaFizyczna != null)
            {
                txtImie.Text = osobaFizyczna.Imie;
                txtNazwisko.Text = osobaFizyczna.Nazwisko;
                txtPesel.Text = osobaFizyczna.PESEL;
                adres.SetAdres(osobaFizyczna.Adres);
            }

            // A liability held as TOdpowiedzialnoscPodmiot is that of a subject in an estate.
            TOdpowiedzialnosc odpowiedzialnosc = odp as TOdpowiedzialnosc;
            chkWSpadku.Checked = odp is TOdpowiedzialnoscPodmiot;
            // No liability object selects the first kind; otherwise the element name is looked up
            // in Odpowiedzialnosci.
            cmbOdpowiedzialnosc.SelectedIndex = odpowiedzialnosc == null ? 0 : System.Array.IndexOf(Odpowiedzialnosci, odpowiedzialnosc.ItemElementName);
        }

        private void SetNr(int nr)
        {
            // 2 labels the spouse row; every other number labels the obligor.
            lblNr.Text = nr == 2 ? "Małżonek zobowiązanego" : "Zobowiązany";
        }
    }
}
