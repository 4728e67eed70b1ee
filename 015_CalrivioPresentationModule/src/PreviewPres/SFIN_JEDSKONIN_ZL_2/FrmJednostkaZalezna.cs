/*
 * A modal dialog that shows and edits five values of one IJednostkaZaleznaRow-style record, passed
 * in and out through its public properties. The caller sets the properties (and optionally
 * EditEnabled) before showing it; FrmJednostkaZalezna_Load copies them into the controls and, when
 * editing is off, hides OK and makes the controls read-only. btnOK_Click checks both percentage
 * fields against the 0 to 100 range, then asks FormValidation for invalid-control descriptions,
 * and each problem offers a "save anyway" prompt. Only when every prompt is accepted are the
 * controls copied back into the properties and the dialog closed with DialogResult.OK; Cancel
 * leaves the properties as they were.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Presentation.Module.PreviewPres.Common;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public partial class FrmJednostkaZalezna : Form
    {
        /// <summary>
        /// One instance serves both stages: Load uses it to mark the required controls, and OK uses
        /// it to collect descriptions of the invalid ones.
        /// </summary>
        FormValidation formValidation = new FormValidation();

        public FrmJednostkaZalezna()
        {
            InitializeComponent();
            // Defaults to editable. Load reads this flag, so it must be set before the form is
            // shown; changing it afterwards has no effect.
            EditEnabled = true;
        }


        public string NazwaISiedziba { get; set; }        
        public string PrzedmiotDzialanosci { get; set; }
        public decimal UdzialProcentowyWKapitale { get; set; }
        /// <summary>
        /// Null means no separate share in votes. Load then leaves the control empty, and OK stores
        /// null when the control is left empty.
        /// </summary>
        public decimal? UdzialProcentowyWLiczbieGlosow { get; set; }
        public string WzajemnePowiazaniaKapitalowe { get; set; }

        public bool EditEnabled { get; set; }

        /// <summary>
        /// Returns true when the control is empty or its value lies within 0 to 100. Outside that
        /// range it asks OK/Cancel, with Cancel as the default button, and returns false only on
        /// Cancel. For example, 120 shows the "cannot exceed 100" message, and choosing OK returns
        /// true. czyDostepnaWartoscNull only adds a line to the message saying the field may be
        /// left empty.
        /// </summary>
        private bool SprawdzWartoscProcent(Infra.Formy.InfraTextBox numTxt, bool czyDostepnaWartoscNull, string nazwaPola)
        {
            if (numTxt.ValueIsDbNull == false)
            {
                // The cast relies on the control's DataType being decimal, as the designer sets
                // it.
                var wartosc = (decimal)numTxt.Value;
                if (wartosc > 100)
                {
                    if (MessageBox.Show($"{nazwaPola} nie może przekroczyć wartości 100.{Environment.NewLine}{(czyDostepnaWartoscNull ? "Pole możne również być puste" + Environment.NewLine : "")}Czy zapisać mimo to?",
                        "Błędne dane", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
                else if (wartosc < 0)
                {
                    if (MessageBox.Show($"{nazwaPola} nie może być mniejsza niż 0.{Environment.NewLine}{(czyDostepnaWartoscNull ? "Pole możne również być puste" + Environment.NewLine : "")}Czy zapisać mimo to?",
                        "Błędne dane", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private void FrmJednostkaZalezna_Load(object sender, EventArgs e)
        {
            txtNazwa.Text = this.NazwaISiedziba;
            txtPrzedmiotDzialanosci.Text = this.PrzedmiotDzialanosci;
            // The property is non-nullable, so this control always gets a value on load, 0 if the
            // caller set nothing.
            numUdzialWKapitale.Value = this.UdzialProcentowyWKapitale;
            if (this.UdzialProcentowyWLiczbieGlosow != null)
                numUdzialWGlosach.Value = this.UdzialProcentowyWLiczbieGlosow.Value;
            txtWzajemnePowiazanie.Text = this.WzajemnePowiazaniaKapitalowe;

            if (this.EditEnabled == false)
            {
                this.btnOK.Enabled = false;
                this.btnOK.Visible = false;
                this.btnCancel.Text = "&Zamknij";

                Tools.AllControlsReadOnly(this.panel1);
            }

            // Runs after the values are loaded, so the feedback reflects the filled-in controls.
            formValidation.AddRequiredFeedbackToRequiredControls(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ustawienie wartosci 0, jesli pole udzialu w kapitale jest puste
            if (numUdzialWKapitale.ValueIsDbNull == true)
            {
                numUdzialWKapitale.Value = 0m;
            }

            // If any prompt is cancelled the handler returns, leaving the dialog open and the
            // properties unchanged.
            if (SprawdzWartoscProcent(numUdzialWKapitale, false, "Udział procentowy w kapitale") == false)
                return;
            if (!numUdzialWGlosach.ValueIsDbNull && SprawdzWartoscProcent(numUdzialWGlosach, false, "Udział w głosach") == false)
                return;

            // A null or empty array means there are no problems to report.
            var validationResults = formValidation.GetInvalidControlsDescriptions(this);
            if (validationResults != null && validationResults.Length > 0)
            {
                if (MessageBox.Show("Wystąpiły błędne dane: " + Environment.NewLine + string.Join(Environment.NewLine, validationResults)
                    + Environment.NewLine + Environment.NewLine + "Czy zapisać mimo to?",
                    "Błędne dane", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
            }         

            // The properties are written only after every check has passed, so the caller should
            // read them only when the dialog returns OK.
            this.NazwaISiedziba = txtNazwa.Text;
            this.PrzedmiotDzialanosci = txtPrzedmiotDzialanosci.Text;
            this.UdzialProcentowyWKapitale = numUdzialWKapitale.ValueIsDbNull ? 0 : (decimal)numUdzialWKapitale.Value;
            this.UdzialProcentowyWLiczbieGlosow = numUdzialWGlosach.ValueIsDbNull ? null : (decimal?)numUdzialWGlosach.Value;
            this.WzajemnePowiazaniaKapitalowe = txtWzajemnePowiazanie.Text;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
