/*
 * Edits one dependent-entity record in a modal dialog. The caller sets the public properties, the
 * Load handler copies them into the controls, and the OK handler checks the inputs, writes the
 * edited values back and closes with DialogResult.OK. Setting EditEnabled to false turns the
 * dialog into a view-only one. The three EventArgs classes carry related field sets, each paired
 * with its row in Obiekt.
 */
using System;
using System.Windows.Forms;
using Infra.Formy;
using Calrivio.Forms;
using Calrivio.Presentation.Module.PreviewPres.Common;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1 {
	/// <summary>
	/// Carries the same five values the form exposes, plus the row they belong to; the votes share
	/// is nullable because that field may stay empty.
	/// </summary>
	public class JednostkaZaleznaArgs : EventArgs {
		public IJednostkaZaleznaRow Obiekt { get; set; }
		public string NazwaISiedziba { get; set; }
		public string PrzedmiotDzialanosci { get; set; }
		public decimal UdzialProcentowyWKapitale { get; set; }
		public decimal? UdzialProcentowyWLiczbieGlosow { get; set; }
		public string WzajemnePowiazaniaKapitalowe { get; set; }		
	}

	public class JednostkaPowiazanaPolaczenieSpolekArgs : EventArgs {
		public IJednostkaPowiazanaPolaczenieSpolekRow Obiekt { get; set; }
		public bool CzyPolaczeniePo { get; set; }
		public string MetodaRozliczenia { get; set; }
	}

	public class JednostkaPowiazanaOkresSFArgs : EventArgs {
		public IJednostkaPowiazanaOkresSFRow Obiekt { get; set; }
		public string NazwaISiedziba { get; set; }
		public DateTime DataOd { get; set; }
		public DateTime DataDo { get; set; }
		public DateTime DataOdInna { get; set; }
		public DateTime DataDoInna { get; set; }		
	}
	
	public partial class FrmJednostkaZalezna : Form {
		/// <summary>
		/// EditEnabled starts as true, so a caller must set it to false before showing the form to
		/// get view-only mode.
		/// </summary>
		public FrmJednostkaZalezna() {
			InitializeComponent();
			EditEnabled = true;
		}
		
		private FormValidation formValidation = new FormValidation();

		public string NazwaISiedziba { get; set; }
		public string PrzedmiotDzialanosci { get; set; }
		public decimal UdzialProcentowyWKapitale { get; set; }
		public decimal? UdzialProcentowyWLiczbieGlosow { get; set; }
		public string WzajemnePowiazaniaKapitalowe { get; set; }
		public bool EditEnabled { get; set; }

		/// <summary>
		/// Returns true when the box is empty or its value lies within 0..100. Otherwise it asks
		/// the user, and only Cancel returns false, so choosing OK keeps a value such as 120. The
		/// flag only adds a hint that the field may be left empty.
		/// </summary>
		private bool SprawdzWartoscProcent(InfraTextBox numTxt, bool czyDostepnaWartoscNull, string nazwaPola) {
			if (!numTxt.ValueIsDbNull) {
				decimal val = (decimal)numTxt.Value;
				if (val > 100) {
					if (MessageBox.Show(nazwaPola + " nie może przekroczyć wartości 100." + Environment.NewLine
						+ (czyDostepnaWartoscNull ? "Pole możne również być puste" + Environment.NewLine : "")
						+ "Czy zapisać mimo to?", "Błędne dane"
						, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) {
						return false;
					}
				} else if (val < 0) {
					if (MessageBox.Show(nazwaPola + " nie może być mniejsza niż 0." + Environment.NewLine
						+ (czyDostepnaWartoscNull ? "Pole możne również być puste" + Environment.NewLine : "")
						+ "Czy zapisać mimo to?", "Błędne dane"
						, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) {
						return false;
					}
				}
			}
			return true;
		}

		private void FrmJednostkaZalezna_Load(object sender, EventArgs e) {
			txtNazwa.Text = NazwaISiedziba;
			txtPrzedmiotDzialanosci.Text = PrzedmiotDzialanosci;
			numUdzialWKapitale.Value = UdzialProcentowyWKapitale;
			// With no stored votes share the box is left untouched, so it can stay empty.
			if (UdzialProcentowyWLiczbieGlosow.HasValue) {
				numUdzialWGlosach.Value = UdzialProcentowyWLiczbieGlosow.Value;
			};
			txtWzajemnePowiazanie.Text = WzajemnePowiazaniaKapitalowe;

			// Tools.AllControlsReadOnly is applied to panel1 only, which leaves the button panel
			// outside it.
			if (!EditEnabled) {
				btnOK.Enabled = false;
				btnOK.Visible = false;
				btnCancel.Text = "&Zamknij";

				Tools.AllControlsReadOnly(this.panel1);
			}
			//dodaj podpowiedzi 
			formValidation.AddRequiredFeedbackToRequiredControls(this);
		}

		private void btnOK_Click(object sender, EventArgs e) {
			// An empty capital share becomes 0 first, so the later cast has a value and the stored
			// share is never null.
			if (numUdzialWKapitale.ValueIsDbNull) {
				numUdzialWKapitale.Value = 0m;
			}

			if (!SprawdzWartoscProcent(numUdzialWKapitale, false, "Udział procentowy w kapitale")) {
				return;
			}
			if (!numUdzialWGlosach.ValueIsDbNull && !SprawdzWartoscProcent(numUdzialWGlosach, false, "Udział w głosach")) {
				return;
			}

			// Remaining validation problems are listed in one prompt; as with the range checks,
			// only Cancel stops the save.
			var invalidControls = formValidation.GetInvalidControlsDescriptions(this);
			if (invalidControls != null && invalidControls.Length > 0
				&& MessageBox.Show("Wystąpiły błędne dane: " + Environment.NewLine + string.Join(Environment.NewLine, invalidControls) + Environment.NewLine + Environment.NewLine + "Czy zapisać mimo to?", "Błędne dane"
					, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) {
				return;
			}

			NazwaISiedziba = txtNazwa.Text;
			PrzedmiotDzialanosci = txtPrzedmiotDzialanosci.Text;
			UdzialProcentowyWKapitale = (decimal)numUdzialWKapitale.Value;
			if (numUdzialWGlosach.ValueIsDbNull) {
				UdzialProcentowyWLiczbieGlosow = null;
			} else {
				UdzialProcentowyWLiczbieGlosow = (decimal)numUdzialWGlosach.Value;
			}
			WzajemnePowiazaniaKapitalowe = txtWzajemnePowiazanie.Text;

			// Setting DialogResult before Close lets the caller tell a save from a cancel.
			DialogResult = DialogResult.OK;
		    Close();
		}
	}
}
