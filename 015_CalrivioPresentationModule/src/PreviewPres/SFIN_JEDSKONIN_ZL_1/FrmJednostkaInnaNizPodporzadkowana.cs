/*
 * Works as an edit dialog for one entry: the caller sets the public properties before showing it,
 * the Load handler copies them into the controls, and the OK handler checks the percentages and
 * required fields, then writes the controls back into the properties and closes with
 * DialogResult.OK. The caller should read the properties only after an OK result. With EditEnabled
 * false, the dialog opens read-only and OK is hidden.
 */
using System;
using System.Windows.Forms;
using eDeklaracje.Common;
using Infra.Formy;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    public partial class FrmJednostkaInnaNizPodporzadkowana : Form
    {
        /// <summary>
        /// Shared by both handlers: Load marks the required controls, and the OK click collects
        /// descriptions of invalid controls.
        /// </summary>
        private FormValidation formValidation = new FormValidation();

        public FrmJednostkaInnaNizPodporzadkowana()
        {
            InitializeComponent();
            // Read-only mode applies only if the caller sets this to false before the form loads.
            EditEnabled = true;
        }
        #region Properties

        public string NazwaISiedzibaJednostkiInnej { get; set;}
        public string NazwyISiedzibyJednostekPodporzadkowanych { get; set;}
        public string WysokoscKapitalu { get; set;}
        public decimal UdzialProcentowyWKapitale { get; set;}
        /// <summary>
        /// Null means the votes share was left empty; Load then leaves the box blank, and OK stores
        /// null again.
        /// </summary>
        public decimal? UdzialProcentowyWLiczbieGlosow { get; set;}
        public bool EditEnabled { get; set; }

        #endregion
        
        /// <summary>
        /// Returns true when the box is empty or its value is between 0 and 100 inclusive. For a
        /// value outside that range, such as 150, it asks the user and returns false only if they
        /// pick Cancel, which is the default button. czyDostepnaWartoscNull only adds a hint line
        /// to the message.
        /// </summary>
        private bool SprawdzWartoscProcent(InfraTextBox numTxt, bool czyDostepnaWartoscNull, string nazwaPola)
        {
            if (!numTxt.ValueIsDbNull)
            {
                decimal wartosc = (decimal)numTxt.Value;
                if (wartosc > 100)
                {
                    if (MessageBox.Show(nazwaPola + " nie może przekroczyć wartości 100." + Environment.NewLine
                        + (czyDostepnaWartoscNull ? "Pole możne również być puste" + Environment.NewLine : "")
                        + "Czy zapisać mimo to?", "Błędne dane",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
                else if (wartosc < 0)
                {
                    if (MessageBox.Show(nazwaPola + " nie może być mniejsza niż 0." + Environment.NewLine
                        + (czyDostepnaWartoscNull ? "Pole możne również być puste" + Environment.NewLine : "")
                        + "Czy zapisać mimo to?", "Błędne dane",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #region Events
        private void FrmJednostkaInnaNizPodporzadkowana_Load(object sender, EventArgs e)
        {
            txtNazwaJedInnej.Text = NazwaISiedzibaJednostkiInnej;
            txtNazwyJedPod.Text = NazwyISiedzibyJednostekPodporzadkowanych;
            txtWysokoscKapitalu.Text = WysokoscKapitalu;
            numUdzialWKapitale.Value = UdzialProcentowyWKapitale;
            // A null share is skipped, so the box stays empty.
            if (UdzialProcentowyWLiczbieGlosow != null)
                numUdzialWGlosach.Value = UdzialProcentowyWLiczbieGlosow.Value;

            if (!EditEnabled)
            {
                btnOK.Enabled = false;
                btnOK.Visible = false;
                btnCancel.Text = "&Zamknij";

                // Read-only mode changes only the controls inside panel1, so the Close button in
                // panel2 stays usable.
                Tools.AllControlsReadOnly(panel1);
            }

            // Runs after the values are filled in, in both edit and read-only mode.
            formValidation.AddRequiredFeedbackToRequiredControls(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty capital share becomes 0, so the check below and the later cast always have
            // a value.
            if (numUdzialWKapitale.ValueIsDbNull)
                numUdzialWKapitale.Value = (decimal)0;
            if (!SprawdzWartoscProcent(numUdzialWKapitale, false, "Udział procentowy w kapitale"))
                return;
            // The votes share is optional, so it is checked only when filled in.
            if (!numUdzialWGlosach.ValueIsDbNull)
            {
                if (!SprawdzWartoscProcent(numUdzialWGlosach, false, "Udział w głosach"))
                    return;
            }

            string[] errors = formValidation.GetInvalidControlsDescriptions(this);
            // On Cancel the dialog stays open and none of the properties change.
            if (errors != null && errors.Length > 0)
            {
                if (MessageBox.Show("Wystąpiły błędne dane: " + Environment.NewLine + string.Join(Environment.NewLine, errors)
                    + Environment.NewLine + Environment.NewLine + "Czy zapisać mimo to?", "Błędne dane",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
            }

            NazwaISiedzibaJednostkiInnej = txtNazwaJedInnej.Text;
            NazwyISiedzibyJednostekPodporzadkowanych = txtNazwyJedPod.Text;
            WysokoscKapitalu = txtWysokoscKapitalu.Text;
            UdzialProcentowyWKapitale = (decimal)numUdzialWKapitale.Value;
            if(numUdzialWGlosach.ValueIsDbNull == true)
                UdzialProcentowyWLiczbieGlosow = null;
            else
                UdzialProcentowyWLiczbieGlosow = (decimal)numUdzialWGlosach.Value;

            // The caller of ShowDialog detects a save through OK. The Cancel button returns Cancel
            // and leaves the properties untouched.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

    }
}
