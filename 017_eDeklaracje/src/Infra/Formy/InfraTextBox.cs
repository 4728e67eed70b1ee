/*
 * Text box built on the C1 input text box that keeps its Value in step with its text and shows the
 * full text as a tooltip when it does not fit. Each text change rebuilds Value from the text. It
 * then either refreshes the tooltip at once or, while the box has focus, sets a flag that the
 * Leave handler consumes. On leaving, the first letter may also be uppercased. Three error
 * providers and the tooltip live in one components container that is disposed with the control.
 */
using System;
using C1.Win.C1Input;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.ComponentModel;


namespace Infra.Formy
{
    /// <summary>
    /// Pole tekstowe używane w formularzach. Pokazuje w podpowiedzi tekst, który nie mieści się w kontrolce.
    /// </summary>
    [Serializable()]
    public class InfraTextBox : C1.Win.C1Input.C1TextBox
    {
        /// <summary>
        /// Zwraca ikonę błędu.
        /// </summary>
        public System.Drawing.Icon DajIkoneBledu() {
            return this.ikona;
        }

        /// <summary>
        /// The required, error and info providers share one container, and _ClearErrors empties all
        /// three.
        /// </summary>
        ErrorProvider erpShowRequired;
        bool _req = true;
        bool _powiekszaj;
        private IContainer components;
        ErrorProvider erpShowError;
        string errorText = "Proszę wypełnić poprawną wartością." ;
        string nazwaPola = "";
        bool maskaInfra = false;
        bool walidacjaAuto = true;
		ToolTip tltTip;
        ErrorProvider erpShowInfo;
        /// <summary>
        /// Appended after the field name by _GetDialogBoxErrorMessage and reset to empty by
        /// _ClearErrors.
        /// </summary>
        string errorProviderText = "";
		/// <summary>
		/// Set when text changes while focused, so the tooltip measurement waits for Leave instead
		/// of running on each keystroke.
		/// </summary>
		bool toolTipWymagaAktulizacji = false;
        bool bledy = true;
        System.Drawing.Icon ikona;
        bool aktualizaujWartosc = true;

        public InfraTextBox() {
            InitializeComponent();
            // Detaches Text from Value; the TextDetached property below declares true as its
            // default, so the designer treats this setting as the default.
            this.TextDetached = true;
        }

        /// <summary>
        /// Wyrejestrowuje kontrolkę przed jej zwolnieniem.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (walidacjaAuto)
                this.WyrejestrujKontrolke();
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// ShowErrorMessage set to false keeps the base control from showing its own mask error
        /// message.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfraTextBox));
            this.erpShowRequired = new System.Windows.Forms.ErrorProvider(this.components);
            this.erpShowError = new System.Windows.Forms.ErrorProvider(this.components);
            this.tltTip = new System.Windows.Forms.ToolTip(this.components);
            this.erpShowInfo = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erpShowRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpShowError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpShowInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // erpShowRequired
            // 
            this.erpShowRequired.Icon = ((System.Drawing.Icon)(resources.GetObject("erpShowRequired.Icon")));
            // 
            // erpShowError
            // 
            this.erpShowError.Icon = ((System.Drawing.Icon)(resources.GetObject("erpShowError.Icon")));
            // 
            // erpShowInfo
            // 
            this.erpShowInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("erpShowInfo.Icon")));
            // 
            // base
            // 
            base.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            base.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            base.ErrorInfo.ShowErrorMessage = false;
            this.TextChanged += new System.EventHandler(this.InfraTextBox_TextChanged);
            this.VisibleChanged += new System.EventHandler(InfraTextBox_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(InfraTextBox_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(InfraTextBox_KeyPress);
            this.Leave += new System.EventHandler(this.RequiredTextBox_Leave);
            this.MouseHover += new System.EventHandler(InfraTextBox_MouseHover);
            this.Validating += new System.ComponentModel.CancelEventHandler(InfraTextBox_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.erpShowRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpShowError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpShowInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        [DefaultValue(true)]
        public bool TextDetached {
            get { return base.TextDetached; }
            set { base.TextDetached = value; }
        }

        public bool _PoleWymagane {
            get { return _req; }
            set { _req = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia tekst kontrolki. Jak tekst jest pusty zwraca null.
        /// </summary>
        public string NullText {
            get {
                // The current text is parsed into Value first, so typed text is included. A null
                // Value makes ToString throw and a non-string Value makes the cast throw; both end
                // in the catch and return null.
                this.UpdateValueWithCurrentText();
                try {
                    if (this.Value.ToString() == "") {
                        return null;
                    } else {
                        return (string)this.Value;
                    }
                } catch {
                    return null;
                }
            }
            set {
                this.Text = value;
            }
        }

        /// <summary>
        /// Czy po opuszczeniu pola zamieniać pierwszą literę tekstu na wielką.
        /// </summary>
        public bool _PowiekszajPierwszaLitere {
            get {
                return _powiekszaj;
            }
            set {
                _powiekszaj = value;
            }
        }

        /// <summary>
        /// Zawsze zwraca true.
        /// </summary>
        public bool _IsOk() {
            return true;
        }

        /// <summary>
        /// Czyści ikony błędów i informacyjne przekazane przez ErrorProvidery.
        /// </summary>
        public void _ClearErrors() {
            erpShowRequired.SetError(this, "");
            erpShowError.SetError(this, "");
            erpShowInfo.SetError(this, "");
            errorProviderText = "";
        }

        /// <summary>
        /// Po utracie fokusu zamienia w razie potrzeby pierwszą literę na wielką i aktualizuje podpowiedź.
        /// </summary>
        private void RequiredTextBox_Leave(object sender, EventArgs e) {
            if (_powiekszaj && this.Text.Length > 0) {
                // Example: "kowalski" becomes "Kowalski", and "a" becomes "A" because the
                // remainder is taken only from length 2 up.
                this.Text = this.Text.Substring(0, 1).ToUpper() + (this.Text.Length < 2 ? "" : this.Text.Substring(1));
            }
            // Applies the tooltip refresh that TextChanged deferred while the box had focus.
            if (toolTipWymagaAktulizacji)
                AktulaizujToolTip();
            _IsOk();
        }

        /// <summary>
        /// Zwraca lub ustawia tekst komunikatu błędu.
        /// </summary>
        public string _ErrorText {
            get {
                return this.errorText;
            }
            set {
                this.errorText = value;
            }
        }

        /// <summary>
        /// Zwraca komunikat błędu, w którym VALUE zastąpiono wartością pola.
        /// </summary>
        private string GetErrorMessage() {
            try {
                // Example: errorText "Bad VALUE" with Value 12 gives "Bad 12"; a null Value throws
                // in ToString and the text is returned unreplaced.
                return errorText.Replace("VALUE", this.Value.ToString());
            } catch {
                return errorText;
            }
        }

        /// <summary>
        /// Zwraca lub ustawia nazwę pola.
        /// </summary>
        public string _NazwaPola {
            get {
                return nazwaPola;
            }
            set {
                nazwaPola = value;
            }
        }

        /// <summary>
        /// True jeżeli kontrolka sama ma się rejestrować przy zmianie widoczności i wyrejestrowywać przy zwolnieniu.
        /// </summary>
        [DefaultValue(true)]
        public bool _WalidacjaAutomatyczna {
            get {
                return walidacjaAuto;
            }
            set { walidacjaAuto = value; }
        }

        [DefaultValue(true)]
        public bool _WyswietlajBledy {
            get {
                return bledy;
            }
            set { bledy = value; }
        }

        [Description("Czy automatycznie aktualizowac wartosc przy zmianie tekstu. Wylaczenie tej wlasciwosci ma sens zwykle przy ustawieniu TextDetached na false.")]
        [DefaultValue(true)]
        public bool _AktualizujWartosc {
            get {
                return aktualizaujWartosc;
            }
            set { aktualizaujWartosc = value; }
        }
        

        /// <summary>
        /// Zwraca treść błędu z nazwą pola, do wyświetlenia w oknie dialogowym.
        /// </summary>
        public string _GetDialogBoxErrorMessage() {
            // Example: nazwaPola "Kwota" with errorProviderText "wrong" gives "Kwota : wrong".
            return nazwaPola + " : " + errorProviderText;
        }

        public void RejestrujKontrolke() {
        }

		public void WyrejestrujKontrolke() {
        }

		private void InfraTextBox_ParentChanged(object sender, EventArgs e) {
		}

		private void InfraTextBox_Validating(object sender, CancelEventArgs e) {
		}

		/// <summary>
		/// Wykonuje się przy zmianie widoczności kontrolki.
		/// </summary>
		private void InfraTextBox_VisibleChanged(object sender, EventArgs e) {
			// Design mode is detected both through the license usage mode and through the
			// component's DesignMode.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode == true)
				return;
			if(walidacjaAuto) {
				WyrejestrujKontrolke();
				RejestrujKontrolke();
			}
		}

		private void InfraTextBox_TextChanged(object sender, EventArgs e) {
            if (aktualizaujWartosc) {
                Value = null;
                UpdateValueWithCurrentText();
            }
            if (Focused)
				toolTipWymagaAktulizacji = true;
			else
				AktulaizujToolTip();
		}

		private void InfraTextBox_KeyDown(object sender, KeyEventArgs e) {
			// On a read-only box, Home, End, the arrow keys and the Shift and Control keys pass.
			// Ctrl+C also passes, so text can still be copied. Any other key has its key press
			// suppressed.
			if (this.ReadOnly && e.KeyCode != Keys.Home
			    && e.KeyCode != Keys.End && e.KeyCode != Keys.Shift
			    && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Control
			    && e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.Up
			    && e.KeyCode != Keys.Down && e.KeyCode != Keys.Left &&
			    e.KeyCode != Keys.Right) {
				if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control) {
                    // Pozwala na skopiowanie
				} else {
					e.SuppressKeyPress = true;
				}
			}
		}

		private void InfraTextBox_KeyPress(object sender, KeyPressEventArgs e) {
		}

		public bool CzyCalyTekstWidoczny() {
			// Measures the text wrapped to the control's width on a throwaway bitmap of the
			// control's size.
			var obraz = new System.Drawing.Bitmap( this.Width, this.Height );
			var graph = System.Drawing.Graphics.FromImage(obraz);
			var rozmiarTekstu = graph.MeasureString( this.Text, this.Font, this.Width, System.Drawing.StringFormat.GenericTypographic); 
			graph.Dispose();
			obraz.Dispose();
			// The text fits only if the height is at least the measured height, truncated to an
			// int, plus 5. Example: with height 20, a measured 15.2 gives 20 and fits, while 16
			// gives 21 and does not.
			if (this.Height < (int)rozmiarTekstu.Height + 5)
				return false;
			return true;
		}

		void AktulaizujToolTip() {
			toolTipWymagaAktulizacji = false;
			// The tooltip holds the whole text only when it does not fit; otherwise it is cleared
			// with an empty string.
			if (!CzyCalyTekstWidoczny())
				tltTip.SetToolTip(this, this.Text);
			else
				tltTip.SetToolTip(this, "");
		}

		private void InfraTextBox_MouseHover(object sender, EventArgs e) {
		}
    }
}
