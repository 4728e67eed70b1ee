/*
 * Edits one address, domestic or foreign, and converts between the input controls and TAdresPolski
 * or TAdresZagraniczny objects. The constructor fills the country table behind the combo box and
 * preselects "PL". Callers assign Adres or AdresZagr to load values, show the dialog, and after OK
 * read the same property or its text form. Every getter reads the controls at the moment it is
 * called, so it returns whatever the user left in them.
 */
using FenvoFen.Forms.TW1_5;
using FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_5;
using FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_5.TW1_5_Data_Helpers;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.Common
{
    public partial class FrmAdresPolski : Form
    {
        // form
        public FrmAdresPolski()
        {
            InitializeComponent();
            // The table is filled first so that the "PL" selection below has bound rows to match
            // against.
            KrajeHelper.WypelnijKraje(this.tW1_5_Data.Kraje);
            this.comboBoxKrajZamieszkania.SelectedValue = "PL";
        }
        void buttonOk_Click(object sender, System.EventArgs e)
        {
            // ShowDialog hands this result back to the caller, which decides whether to read the
            // address properties.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // properties
        public bool CzyKrajowy { get { return comboBoxKrajZamieszkania.SelectedValue.ToString() == "PL"; } }

        /// <summary>
        /// Joins all fields with single spaces and puts " nr " before the house and flat numbers.
        /// Empty fields still leave their separators, so a missing flat number yields two spaces
        /// after the second "nr".
        /// </summary>
        public string AdresText
        {
            get 
            { 
                return comboBoxKrajZamieszkania.Text + " " + 
                    textBoxWojewodztwo.Text + " " +
                    textBoxPowiat.Text + " " +
                    textBoxGmina.Text + " " +
                    textBoxMiejscowosc.Text + " " +
                    textBoxUlica.Text + " nr " +
                    textBoxNrDomu.Text + " nr " +
                    textBoxNrLokalu.Text + " " +
                    textBoxKodPocztowy.Text;
            }
        }

        public TAdresPolski Adres
        {
            get
            {
                // Parse throws when the selected value is not a TKodKraju name, so a country must
                // be selected. Hyphens are stripped from the postal code, so "12-345" becomes
                // "12345".
                var adres = new TAdresPolski
                {
                    KodKraju = (TKodKraju)System.Enum.Parse(typeof(TKodKraju), this.comboBoxKrajZamieszkania.SelectedValue.ToString()),
                    KodPocztowy = this.textBoxKodPocztowy.Text.Replace("-", string.Empty),
                    NrDomu = this.textBoxNrDomu.Text,
                    NrLokalu = this.textBoxNrLokalu.NullText(),
                    PodzialAdm = new TAdresPolskiPodzialAdm()
                };

                var opisowy = new TAdresPolskiPodzialAdmOpisowy();

                opisowy.Gmina = textBoxGmina.Text;
                opisowy.Miejscowosc = textBoxMiejscowosc.Text;

                // An empty street becomes null; the other descriptive fields keep empty text as it
                // is.
                if (this.textBoxUlica.Text == string.Empty)
                    opisowy.NazwaUlicy = null;
                else
                    opisowy.NazwaUlicy = textBoxUlica.Text;

                opisowy.Powiat = textBoxPowiat.Text;
                opisowy.Wojewodztwo = textBoxWojewodztwo.Text;

                adres.PodzialAdm.Item = opisowy;
                return adres;
            }

            set
            {
                // The cast needs the descriptive variant in PodzialAdm.Item; any other item type
                // throws InvalidCastException.
                var pa = (TAdresPolskiPodzialAdmOpisowy)value.PodzialAdm.Item;
                this.comboBoxKrajZamieszkania.SelectedValue = value.KodKraju.ToString();
                this.textBoxUlica.Text = pa.NazwaUlicy;
                this.textBoxNrDomu.Text = value.NrDomu;
                this.textBoxNrLokalu.Text = value.NrLokalu;
                this.textBoxMiejscowosc.Text = pa.Miejscowosc;
                this.textBoxGmina.Text = pa.Gmina;
                this.textBoxPowiat.Text = pa.Powiat;
                this.textBoxWojewodztwo.Text = pa.Wojewodztwo;
                this.textBoxKodPocztowy.Text = value.KodPocztowy;
            }
        }

        /// <summary>
        /// Yields, for example, "Long 5/2 12345 Town, Country". An empty flat number still leaves
        /// the slash.
        /// </summary>
        public string AdresZagrText { get { return string.Format("{0} {1}/{2} {3} {4}, {5}", textBoxUlica.Text, textBoxNrDomu.Text, textBoxNrLokalu.Text, textBoxKodPocztowy.Text, textBoxMiejscowosc.Text, comboBoxKrajZamieszkania.Text); } }

        public TAdresZagraniczny AdresZagr
        {
            get
            {
                TAdresZagraniczny adres = new TAdresZagraniczny();
                // Unlike Adres, this keeps the postal code's hyphens.
                adres.KodKraju = (TKodKraju)System.Enum.Parse(typeof(TKodKraju), this.comboBoxKrajZamieszkania.SelectedValue.ToString());
                adres.KodPocztowy = this.textBoxKodPocztowy.Text;
                adres.Miejscowosc = this.textBoxMiejscowosc.Text;
                adres.NrDomu = this.textBoxNrDomu.Text;
                adres.NrLokalu = this.textBoxNrLokalu.NullText();
                if (this.textBoxUlica.Text == string.Empty)
                    adres.Ulica = null;
                else
                    adres.Ulica = this.textBoxUlica.Text;
                return adres;
            }
            set
            {
                // Only fields a foreign address has are set, so the Wojewodztwo, Powiat and Gmina
                // boxes keep their earlier text.
                this.comboBoxKrajZamieszkania.SelectedValue = value.KodKraju.ToString();
                this.textBoxUlica.Text = value.Ulica;
                this.textBoxNrDomu.Text = value.NrDomu;
                this.textBoxNrLokalu.Text = value.NrLokalu;
                this.textBoxMiejscowosc.Text = value.Miejscowosc;
                this.textBoxKodPocztowy.Text = value.KodPocztowy;
            }
        }
    }
}
