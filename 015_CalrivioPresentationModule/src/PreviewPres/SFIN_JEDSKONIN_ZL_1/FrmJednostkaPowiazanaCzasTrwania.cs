/*
 * A dialog for the name and seat of a related unit whose duration is limited. It takes a start
 * date and then either a concrete end date or a text description of the end, chosen with two radio
 * buttons. The caller sets the public properties and shows the dialog. When DialogResult is OK,
 * the caller reads the properties back. The load handler copies the properties into the controls,
 * and the OK handler copies them back after validation.
 */
using System;
using System.Windows.Forms;
using Calrivio.Presentation.Module.PreviewPres.Common;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    #region JednostkaInformacjaDodatkowaArgs
    public class JednostkaInformacjaDodatkowaArgs : EventArgs
    {
        public Calrivio.Forms.IJednostkaInformacjaDodatkowa Obiekt { get; set; }
        public string Nazwa { get; set; }
    }
    #endregion

    public partial class FrmJednostkaPowiazanaCzasTrwania : Form
    {
        #region Private Members
        private FormValidation formValidation = new FormValidation();
        #endregion

        #region Constructor (default)
		public FrmJednostkaPowiazanaCzasTrwania()
		{
			InitializeComponent();
			// Editable by default; set EditEnabled to false before showing to get a read-only view
			// with only a close button.
			EditEnabled = true;
		}
        #endregion

        #region Public Properties
        public string NazwaISiedziba { get; set; }
        public DateTime DataOd { get; set; }
        /// <summary>
        /// After OK, at most one of DataDo and OpisDatyDo is non-null, matching the radio button
        /// that was checked.
        /// </summary>
        public DateTime? DataDo { get; set; }
        public string OpisDatyDo { get; set; }
        public bool EditEnabled { get; set; }
        #endregion

        #region Protected Members
        /// <summary>
        /// Each end-date input is enabled only while its radio button is checked; with neither
        /// checked, both are disabled.
        /// </summary>
        private void EnableDisableControls()
        {
            ideOgrCzasDataDo.Enabled = rbOgrCzasDataDo.Checked;
            txtOgrCzasOpisDatyDo.Enabled = rbOgrCzasOpisDatyDo.Checked;
        }

        /// <summary>
        /// Clamps a date into the picker's range, because DateTimePicker throws when Value is set
        /// outside MinDate..MaxDate. For example, an unset DataOd (DateTime.MinValue) lies below
        /// MinDate and becomes MinDate.
        /// </summary>
        private DateTime DajDateMinMax(DateTime data, DateTime minData, DateTime maxData)
        {
            if (data > maxData)
            {
                data = maxData;
            }
            if (data < minData)
            {
                data = minData;
            }
            return data;
        }
        #endregion

        #region Event Handlers
        private void FrmJednostkaPowiazanaCzasTrwania_Load(object sender, EventArgs e)
        {
            txtNazwa.Text = NazwaISiedziba;

            ideOgrCzasDataOd.Value = DajDateMinMax(DataOd, ideOgrCzasDataOd.MinDate, ideOgrCzasDataOd.MaxDate);

            // A concrete end date takes precedence. The description radio is checked only for
            // non-empty text, so with neither value present no radio is checked.
            if (DataDo != null)
            {
                rbOgrCzasDataDo.Checked = true;
                ideOgrCzasDataDo.Value = DajDateMinMax(DataDo.Value, ideOgrCzasDataDo.MinDate, ideOgrCzasDataDo.MaxDate);
            }
            else
            {
                if (!string.IsNullOrEmpty(OpisDatyDo))
                    rbOgrCzasOpisDatyDo.Checked = true;
                txtOgrCzasOpisDatyDo.Text = OpisDatyDo;
            }

            EnableDisableControls();
            //blokada kontrolek jeżeli tylko podgląd lub pole nie edytowalne
            if (!EditEnabled)
            {
                btnOK.Enabled = false;
                btnOK.Visible = false;
                btnCancel.Text = "&Zamknij";
                Tools.AllControlsReadOnly(panel1);
            }
            formValidation.AddRequiredFeedbackToRequiredControls(this);
        }

        private void rbOgrCzasDataOpisDaty_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no end-date option chosen, the user is warned; Cancel is the default button and
            // returns without saving.
            if (!rbOgrCzasDataDo.Checked && !rbOgrCzasOpisDatyDo.Checked)
            {
                if (MessageBox.Show("Należy wskazać konkretną datę do, lub opis daty do." + Environment.NewLine + "Czy zapisać mimo braku?", "Błędne dane", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    return;
            }
            string[] errors = formValidation.GetInvalidControlsDescriptions(this);
            if (errors != null && errors.Length > 0)
            {
                if (MessageBox.Show("Wystąpiły błędne dane: " + Environment.NewLine + string.Join(Environment.NewLine, errors) + Environment.NewLine + Environment.NewLine + "Czy zapisać mimo to?", "Błędne dane", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    return;
            }
            
            NazwaISiedziba = txtNazwa.Text;
            DataOd = ideOgrCzasDataOd.Value;

            // Only the chosen alternative is stored and the other is cleared, so a stale value
            // cannot return to the caller.
            if (rbOgrCzasDataDo.Checked)
                DataDo = ideOgrCzasDataDo.Value;
            else
                DataDo = null;

            if (rbOgrCzasOpisDatyDo.Checked)
                OpisDatyDo = txtOgrCzasOpisDatyDo.Text;
            else
                OpisDatyDo = null;

            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
