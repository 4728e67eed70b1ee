/*
 * A dialog for viewing or editing one entry: two name-and-seat texts, a capital description, a
 * capital share and an optional vote share. The caller sets the public properties and EditEnabled
 * before showing it. Load copies the properties into the controls, and OK checks the controls and
 * copies their values back into the same properties. The dialog then closes with DialogResult.OK,
 * which tells the caller to read them.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using eDeklaracje.Common;
using Infra.Formy;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public partial class FrmJednostkaInnaNizPodporzadkowana : Form
    {
        public FrmJednostkaInnaNizPodporzadkowana()
        {
            InitializeComponent();
            // Editing is on by default; the caller must set EditEnabled to false before the form
            // loads, because only Load reads it.
            EditEnabled = true;
        }

        public string NazwaISiedzibaJednostkiInnej { get; set; }
        public string NazwyISiedzibyJednostekPodporzadkowanych { get; set; }
        public string WysokoscKapitalu { get; set; }
        public decimal UdzialProcentowyWKapitale { get; set; }
        /// <summary>
        /// Null stands for an empty vote-share field, both when loading and when saving.
        /// </summary>
        public decimal? UdzialProcentowyWLiczbieGlosow { get; set; }
        public bool EditEnabled { get; set; }

        /// <summary>
        /// Returns false only when a filled value lies outside 0 to 100 and the user chooses
        /// Cancel; an empty control passes. For example, 120 brings up the prompt, and choosing OK
        /// returns true, so 120 is saved.
        /// </summary>
        private bool SprawdzWartoscProcent(InfraTextBox numTxt, bool czyDostepnaWartoscNull, string nazwaPola)
        {
            if (!numTxt.ValueIsDbNull)
            {
                decimal wartoscKwoty = (decimal)numTxt.Value;
                if (wartoscKwoty > 100)
                {
                    DialogResult odp = MessageBox.Show(nazwaPola + " nie może przekroczyć wartości 100." + Environment.NewLine +
                        (czyDostepnaWartoscNull ? "Pole możne również być puste" + Environment.NewLine : "") + "Czy zapisać mimo to?", "Błędne dane",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (odp == DialogResult.Cancel) return false;
                }
                else if (wartoscKwoty < 0)
                {
                    DialogResult odp = MessageBox.Show(nazwaPola + " nie może być mniejsza niż 0." + Environment.NewLine +
                        (czyDostepnaWartoscNull ? "Pole możne również być puste" + Environment.NewLine : "") + "Czy zapisać mimo to?", "Błędne dane",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (odp == DialogResult.Cancel) return false;
                }
            }
            return true;
        }

        private void FrmJednostkaInnaNizPodporzadkowana_Load(object sender, EventArgs e)
        {
            txtNazwaJedInnej.Text = NazwaISiedzibaJednostkiInnej;
            txtNazwyJedPod.Text = NazwyISiedzibyJednostekPodporzadkowanych;
            txtWysokoscKapitalu.Text = WysokoscKapitalu;
            numUdzialWKapitale.Value = UdzialProcentowyWKapitale;
            // Skipping the assignment for null leaves the vote control empty rather than showing
            // 0.
            if (UdzialProcentowyWLiczbieGlosow.HasValue)
            {
                numUdzialWGlosach.Value = UdzialProcentowyWLiczbieGlosow.Value;
            }
            // In read-only mode the OK button is hidden, so the form can only be closed without
            // saving.
            if (EditEnabled == false)
            {
                btnOK.Enabled = false;
                btnOK.Visible = false;
                this.btnCancel.Text = "&Zamknij";
                Tools.AllControlsReadOnly(panel1);
            }

            formValidation.AddRequiredFeedbackToRequiredControls(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty capital share becomes 0, so the decimal cast when saving cannot meet a
            // DBNull value.
            if (numUdzialWKapitale.ValueIsDbNull)
                numUdzialWKapitale.Value = 0m;

            if (!SprawdzWartoscProcent(numUdzialWKapitale, false, "Udział procentowy w kapitale"))
                return;

            // The vote share is optional, so only a filled value is range-checked.
            if (!numUdzialWGlosach.ValueIsDbNull)
            {
                if (!SprawdzWartoscProcent(numUdzialWGlosach, false, "Udział w głosach"))
                    return;
            }

            // Other invalid fields produce a warning only; the user may still save.
            string[] invalidIdNames = formValidation.GetInvalidControlsDescriptions(this);

            if (invalidIdNames != null && invalidIdNames.Length > 0)
            {
                DialogResult result = MessageBox.Show("Wystąpiły błędne dane: " + Environment.NewLine + string.Join(Environment.NewLine, invalidIdNames) +
                    Environment.NewLine + Environment.NewLine + "Czy zapisać mimo to?", "Błędne dane",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            // The properties change only after every prompt is accepted; an earlier return leaves
            // them and the dialog open.
            NazwaISiedzibaJednostkiInnej = txtNazwaJedInnej.Text;
            NazwyISiedzibyJednostekPodporzadkowanych = txtNazwyJedPod.Text;
            WysokoscKapitalu = txtWysokoscKapitalu.Text;
            UdzialProcentowyWKapitale = (decimal)numUdzialWKapitale.Value;
            if (numUdzialWGlosach.ValueIsDbNull)
                UdzialProcentowyWLiczbieGlosow = null;
            else
                UdzialProcentowyWLiczbieGlosow = (decimal)numUdzialWGlosach.Value;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
