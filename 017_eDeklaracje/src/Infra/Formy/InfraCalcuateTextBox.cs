/*
 * Combines a decimal text box and a status button into one control that holds two nullable
 * numbers, a calculated one and an own one, plus a WartoscPrezentowana flag that picks which of
 * them Wartosc returns. Each setter that changes these values goes through
 * OdswiezWartoscKontrolki, which restyles the button, background and tooltips, then writes the
 * chosen value into the text box and raises WartoscChanged. When the user types a different
 * number, the ValueChanged handler asks whether to stop calculating and switches to the own value
 * on OK; the button offers the way back. The control also acts as a C1FlexGrid embedded editor.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design; 
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using C1.Win.C1FlexGrid;
using System.Drawing;
using C1.Win.C1Input;
namespace Infra.Formy
{
    /// <summary>
    /// The attribute makes the form designer use the nested designer, so the inner text box's
    /// baseline and side lines become snap lines of the whole control.
    /// </summary>
    [Designer(typeof(InfraCalculateTextBoxDesigner)),
    ]
    public class InfraCalcuateTextBox : UserControl, IC1EmbeddedEditor
    {
        #region Designer
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public class InfraCalculateTextBoxDesigner : ControlDesigner
        {
            #region Overrides

            /// <summary>
            /// Starts from the base snap lines and adds the inner box's baseline, left and right
            /// lines, shifted by the box's Top or Left into this control's coordinates; other line
            /// types from the inner designer are dropped.
            /// </summary>
            public override IList SnapLines
            {
                get
                {
                    IList Ret = base.SnapLines;
                    InfraCalcuateTextBox ICTB = Control as InfraCalcuateTextBox;

                    if (ICTB != null)
                    {
                        // A temporary designer is created for the inner box only to read its snap
                        // lines; if none can be created, the base lines are returned unchanged.
                        IDesigner _TBDesigner = TypeDescriptor.CreateDesigner(ICTB.txtWartosc, typeof(IDesigner));
                        if (_TBDesigner == null)
                            return Ret;

                        _TBDesigner.Initialize(ICTB.txtWartosc);

                        // The using block disposes the temporary designer once its lines have been
                        // copied.
                        using (_TBDesigner)
                        {
                            ControlDesigner _TBsDesigner = _TBDesigner as ControlDesigner;
                            if (_TBsDesigner == null)
                                return Ret;

                            foreach (SnapLine _SL in _TBsDesigner.SnapLines)
                            {
                                if (_SL.SnapLineType == SnapLineType.Baseline)
                                {
                                    // Example: a baseline at offset 15 inside a box whose Top is 1
                                    // is added at offset 16 of this control.
                                    Ret.Add(new SnapLine(_SL.SnapLineType, _SL.Offset + ICTB.txtWartosc.Top, _SL.Filter, _SL.Priority));
                                }
                                else if (_SL.SnapLineType == SnapLineType.Left || _SL.SnapLineType == SnapLineType.Right)
                                {
                                    Ret.Add(new SnapLine(_SL.SnapLineType, _SL.Offset + ICTB.txtWartosc.Left, _SL.Filter, _SL.Priority));
                                }
                            }
                        }
                    }

                    return Ret;
                }
            }

            #endregion
        } 
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Inner decimal input; its ValueChanged event drives the user-edit logic, and
        /// OnWartoscChanged writes the shown value back into it.
        /// </summary>
        private InfraTextBox txtWartosc;
        private System.Windows.Forms.TableLayoutPanel pnlLayout;
        /// <summary>
        /// Status button placed in column 0 or 2 of pnlLayout; shows the calculator or warning
        /// image and offers the switch back to the calculated value.
        /// </summary>
        private System.Windows.Forms.Button btnStan;
        private System.Windows.Forms.ToolTip toolTip;

        public InfraCalcuateTextBox()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it indexes pnlLayout.ColumnStyles and
            // moves btnStan between columns.
            OdswiezPrzyciskWartoscPrezentowana();
        }

        /// <summary>
        /// Zdarzenie wywoływane kiedy zmieni się wartość kontrolki
        /// </summary>
        [Category("INFRA")]
        [Description("Zdarzenie wywoływane kiedy zmieni się wartość kontrolki")]
        public event EventHandler WartoscChanged;

        /// <summary>
        /// Czy pokazać przycisk z oznaczeniem czy pole jest obliczalne
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(true)]
        [Description("Czy pokazać przycisk z oznaczeniem czy pole jest obliczalne")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool CzyPokazacStatusObliczen
        {
            get { return _czyPokazacStatusObliczen; }
            set
            {
                _czyPokazacStatusObliczen = value;
                // Re-runs only the layout and styling step; no WartoscChanged is raised for this
                // change.
                OdswiezPrzyciskWartoscPrezentowana();
            }
        }
        bool _czyPokazacStatusObliczen = true;

        /// <summary>
        /// Po której stronie kontrolki pokazywać przycisk z oznaczeniem, czy pole jest obliczalne
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(LewaPrawaBrak.Lewa)]
        [Description("Po której stronie kontrolki pokazywać przycisk z oznaczeniem, czy pole jest obliczalne")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public LewaPrawaBrak StronaStatusuObliczen
        {
            get { return _stronaStatusuObliczen; }
            set
            {
                _stronaStatusuObliczen = value;
                OdswiezPrzyciskWartoscPrezentowana();
            }
        }
        LewaPrawaBrak _stronaStatusuObliczen = LewaPrawaBrak.Lewa;

        /// <summary>
        /// Pobiera lub ustawia wartość ręcznie wstawiona do kontroli
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(null)]
        [Description("Pobiera lub ustawia wartość ręcznie wstawiona do kontroli")]
        [RefreshProperties(RefreshProperties.All)]
        public decimal? WartoscWlasna
        {
            get { return _wartoscWlasna; }
            set
            {
                decimal? WartoscWcześniejszaWlasna = _wartoscWlasna;
                // Nullable comparison is lifted, so null to null or the same number twice counts
                // as no change and neither refresh nor event happens.
                if (value != WartoscWcześniejszaWlasna)
                {
                    _wartoscWlasna = value;

                    OdswiezWartoscKontrolki();
                }
            }
        }
        /// <summary>
        /// Kept separately from the calculated value so an entered number survives later
        /// recalculations while the calculated value is still available for comparison.
        /// </summary>
        private decimal? _wartoscWlasna = null;

        /// <summary>
        /// Pobiera lub ustawia wartość obliczoną
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(null)]
        [Description("Pobiera lub ustawia wartość obliczoną")]
        [RefreshProperties(RefreshProperties.All)]
        public decimal? WartoscObliczona
        {
            get { return _wartoscObliczona; }
            set
            {
                decimal? WartoscWcześniejszaObliczona = _wartoscObliczona;
                if (value != WartoscWcześniejszaObliczona)
                {
                    _wartoscObliczona = value;

                    // With Obliczana shown and WartoscWlasnaNiezalezna false, the own value
                    // follows the calculated one, so a later switch to Wlasna starts from the
                    // current number.
                    if (this.WartoscPrezentowana == PrezentowanaWartosc.Obliczana && !WartoscWlasnaNiezalezna)
                    {
                        // Written to the field, not the property, so this path produces one
                        // refresh and one WartoscChanged instead of two.
                        _wartoscWlasna = value;
                    }

                    OdswiezWartoscKontrolki();
                }
            }
        }
        private decimal? _wartoscObliczona;

        /// <summary>
        /// Pobiera bieżącą wartość kontrolki. Warotość jest wyznaczana na podstawie flagi WartoscPrezentowana oraz wartości obliczonej i własnej
        /// </summary>        
        [Bindable(true, BindingDirection.OneWay)]
        [Category("INFRA")]
        [DefaultValue(null)]
        [Description("Pobiera bieżącą wartość kontrolki. Warotość jest wyznaczana na podstawie flagi WartoscPrezentowana oraz wartości obliczonej i własnej")]
        public decimal? Wartosc
        {
            get
            {
                // Any flag value other than Wlasna returns the calculated value.
                if (WartoscPrezentowana == PrezentowanaWartosc.Wlasna)
                    return WartoscWlasna;
                else
                    return WartoscObliczona;
            }
        }

        /// <summary>
        /// Ustawia obie wartości (własna i obliczoną) na przekazaną wartość.
        /// </summary>        
        [Bindable(true, BindingDirection.OneWay)]
        [Category("INFRA")]
        [DefaultValue(null)]
        [Description("Ustawia obie wartości (własna i obliczoną) na przekazaną wartość.")]
        public decimal? WartoscWlasnaIObliczona
        {
            set
            {
                // If either stored value differs from the new one, both are overwritten and one
                // refresh follows. Example: own 5, calculated 7, new 5 sets both to 5; own 5,
                // calculated 5, new 5 does nothing.
                if (value != _wartoscObliczona ||
                    value != _wartoscWlasna)
                {
                    _wartoscObliczona = value;
                    _wartoscWlasna = value;
                    OdswiezWartoscKontrolki();
                }
            }
        }

        /// <summary>
        /// Pobiera bieżącą wartość kontrolki (zobacz Wartosc)
        /// </summary>        
        [Bindable(true, BindingDirection.OneWay)]
        [Category("INFRA")]
        [DefaultValue(null)]
        [Description("Pobiera bieżącą wartość kontrolki (zobacz Wartosc)")]
        public decimal? Value
        {
            // Same result as Wartosc, under the name the grid editor code path reads.
            get { return Wartosc; }
        }

        /// <summary>
        /// Pobiera czy bieżącą wartość kontrolki to null (zobacz Wartosc)
        /// </summary>        
        [Bindable(true, BindingDirection.OneWay)]
        [Category("INFRA")]
        [DefaultValue(null)]
        [Description("Pobiera czy bieżącą wartość kontrolki to null (zobacz Wartosc)")]
        public bool ValueIsDbNull
        {
            // True exactly when the shown value is null, whichever of the two values is currently
            // selected.
            get { return !Wartosc.HasValue; }
        }

        /// <summary>
        /// Pobiera lub ustawia jaka wartość ma decydować o wartości kontrolki - wartość obliczona czy własna
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(PrezentowanaWartosc.Obliczana)]
        [Description("Pobiera lub ustawia jaka wartość ma decydować o wartości kontrolki - wartość obliczona czy własna")]
        [RefreshProperties(RefreshProperties.All)]
        public PrezentowanaWartosc WartoscPrezentowana
        {
            get { return _wartoscPrezentowana; }
            set
            {
                // No equality check, so assigning the current mode again still refreshes and
                // raises WartoscChanged.
                _wartoscPrezentowana = value;
                OdswiezWartoscKontrolki();

            }
        }
        private PrezentowanaWartosc _wartoscPrezentowana;

        /// <summary>
        /// Selects Obliczana when both values are equal, both null included, and Wlasna otherwise;
        /// either branch goes through the setter, so the view refreshes and WartoscChanged fires.
        /// </summary>
        public void WyznaczPrezentowanaWartosc()
        {
            if (this.WartoscObliczona == this.WartoscWlasna)
                this.WartoscPrezentowana = PrezentowanaWartosc.Obliczana;
            else
                this.WartoscPrezentowana = PrezentowanaWartosc.Wlasna;
        }

        /// <summary>
        /// Pobiera lub ustawia w jakim formacie pokazywać wartość
        /// </summary>
        [Category("INFRA")]
        [DefaultValue("N2")]
        [Description("Pobiera lub ustawia w jakim formacie pokazywać wartość")]
        [RefreshProperties(RefreshProperties.All)]
        public string FormatWartosci
        {
            get { return _formatWartosc; }
            set
            {
                _formatWartosc = value;
                // Only the inner box's CustomFormat changes here; tooltip texts built by
                // DajWartoscJakoTekst use the new format at their next refresh.
                OdswiezTextBoxWartosc();
            }
        }
        string _formatWartosc = "N2";

        /// <summary>
        /// Pobiera lub ustawia wyrównanie tekstu
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(HorizontalAlignment.Right)]
        [Description("Pobiera lub ustawia wyrównanie tekstu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public HorizontalAlignment TextAlign
        {
            get { return this.txtWartosc.TextAlign; }
            set { this.txtWartosc.TextAlign = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia czy pole jest tylko do odczytu
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(false)]
        [Description("Pobiera lub ustawia wyrównanie tekstu")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool ReadOnly
        {
            // Also read by btnStan_Click, which ignores clicks entirely while the inner box is
            // read-only.
            get { return this.txtWartosc.ReadOnly; }
            set { this.txtWartosc.ReadOnly = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia kolor użyty jako tło gdy wartość obliczona jest inna niz własna i decyduje wartość własna
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(typeof(Color), "0xFFD800")]
        [Description("Pobiera lub ustawia kolor użyty jako tło gdy wartość obliczona jest inna niz własna i decyduje wartość własna")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color KolorTlaRoznaWartosc
        {
            get { return _kolorRoznaWartosc; }
            set
            {
                // Only stored; the colour is applied the next time
                // OdswiezPrzyciskWartoscPrezentowana runs.
                _kolorRoznaWartosc = value;
            }
        }
        private Color _kolorRoznaWartosc = Color.FromArgb(0xFF, 0xD8, 0x00);

        /// <summary>
        /// Pobiera lub ustawia czy wartość własna ma mieć ustawianą wartość wyłącznie niezależnie od obliczanej. Jeżeli nie, to przy wartości prezentowanej = obliczanej, podmiana wartości obliczanej zmienia również wartość własną.
        /// </summary>
        [Category("INFRA")]
        [DefaultValue(true)]
        [Description("Pobiera lub ustawia czy wartość własna ma mieć ustawianą wartość wyłącznie niezależnie od obliczanej. Jeżeli nie, to przy wartości prezentowanej = obliczanej, podmiana wartości obliczanej zmienia również wartość własną.")]        
        public bool WartoscWlasnaNiezalezna
        {
            get { return _wartoscWlasnaNiezalezna; }
            set
            {
                // Read only by the WartoscObliczona setter, so changing it leaves the stored
                // values as they are.
                _wartoscWlasnaNiezalezna = value;
            }
        }
        private bool _wartoscWlasnaNiezalezna = true;

        /// <summary>
        /// Wartość tekstu w kontrolce ToolBox. Może pasować do Wartosc lub nie.
        /// </summary>
        private decimal? WartoscTextBox
        {
            get
            {
                // Reads what the inner box currently holds, which inside ValueChanged can be a
                // typed number not yet stored anywhere; the cast relies on the box's DataType
                // being decimal.
                if (this.txtWartosc.ValueIsDbNull)
                {
                    return null;
                }
                else
                    return (decimal)txtWartosc.Value;
            }
            // Writing here changes the inner box and can raise its ValueChanged again; the handler
            // then finds the box equal to Wartosc and returns without action.
            set
            {
                if (value == null)
                {
                    this.txtWartosc.ValueIsDbNull = true;
                }
                else
                {
                    this.txtWartosc.Value = value;
                }
            }
        }

        /// <summary>
        /// Odświeżenie wartości w polu z wartością
        /// </summary>
        private void OdswiezTextBoxWartosc()
        {
            this.txtWartosc.CustomFormat = FormatWartosci;
        }

        /// <summary>
        /// Odświeża wartość kontrolki przycisku i umiejscowienie kontrolki z przyciskiem statusu obliczenia wartości
        /// </summary>
        private void OdswiezPrzyciskWartoscPrezentowana()
        {
            // Both side columns start 22 pixels wide; the side holding the button is made Absolute
            // and the other AutoSize, so the text box in column 1 takes the remaining width.
            if (StronaStatusuObliczen == LewaPrawaBrak.Lewa)
            {
                this.pnlLayout.SetColumn(this.btnStan, 0);
                this.pnlLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
                this.pnlLayout.ColumnStyles[2].SizeType = SizeType.AutoSize;
            }
            else if (StronaStatusuObliczen == LewaPrawaBrak.Prawa)
            {
                this.pnlLayout.SetColumn(this.btnStan, 2);
                this.pnlLayout.ColumnStyles[0].SizeType = SizeType.AutoSize;
                this.pnlLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
            }
            else
            {
                // Brak leaves the button in whatever column it was, sets both side columns to
                // AutoSize and relies on the hiding step below.
                this.pnlLayout.ColumnStyles[0].SizeType = SizeType.AutoSize;
                this.pnlLayout.ColumnStyles[2].SizeType = SizeType.AutoSize;
            }

            // Button and tooltips are shown only when enabled and a side other than Brak is
            // chosen.
            if (CzyPokazacStatusObliczen && StronaStatusuObliczen != LewaPrawaBrak.Brak)
            {
                this.btnStan.Visible = true;
                if (WartoscPrezentowana == PrezentowanaWartosc.Obliczana)
                {
                    this.btnStan.Image = eDeklaracje.Common.Properties.Resources.Calculator_16x;
                    this.txtWartosc.BackColor = System.Drawing.SystemColors.Window;
                }
                else
                {
                    // In Wlasna mode the warning image and KolorTlaRoznaWartosc background appear
                    // only when the two values differ; equal values, both null included, look like
                    // Obliczana.
                    if (WartoscObliczona == WartoscWlasna)
                    {
                        this.btnStan.Image = eDeklaracje.Common.Properties.Resources.Calculator_16x;
                        this.txtWartosc.BackColor = System.Drawing.SystemColors.Window;
                    }
                    else
                    {
                        this.btnStan.Image = eDeklaracje.Common.Properties.Resources.CalculationWarning_16x;
                        this.txtWartosc.BackColor = _kolorRoznaWartosc;
                    }
                }
                OdswiezToolTipWartoscObliczona();
            }
            else
            {
                this.btnStan.Visible = false;
                this.txtWartosc.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Returns (brak) for null, otherwise formats with FormatWartosci in the current culture;
        /// example: 1234.5 with N2 gives 1,234.50 under an English culture.
        /// </summary>
        private string DajWartoscJakoTekst(decimal? wart)
        {
            if (wart == null)
                return "(brak)";
            else
                return wart.Value.ToString(FormatWartosci);
        }

        /// <summary>
        /// Both button and text box show the calculated value as tooltip, so the user can compare
        /// it with an own value shown in the box.
        /// </summary>
        private void OdswiezToolTipWartoscObliczona()
        {
            if (CzyPokazacStatusObliczen && StronaStatusuObliczen != LewaPrawaBrak.Brak)
            {
                toolTip.SetToolTip(this.btnStan, "Wartość obliczona: " + DajWartoscJakoTekst(WartoscObliczona));
                toolTip.SetToolTip(this.txtWartosc, "Wartość obliczona: " + DajWartoscJakoTekst(WartoscObliczona));
            }
            else
            {
                toolTip.SetToolTip(this.btnStan, "");
                toolTip.SetToolTip(this.txtWartosc, "");
            }
        }

        /// <summary>
        /// Odświeża widok wartości, przycisku z obliczaniem i zdarzeń zmian
        /// </summary>
        private void OdswiezWartoscKontrolki()
        {
            // Styling is refreshed before the event, so WartoscChanged handlers see button and
            // background already matching the new state.
            OdswiezPrzyciskWartoscPrezentowana();
            OnWartoscChanged();
        }

        /// <summary>
        /// Ustawia w widoku obecną wartość
        /// </summary>
        protected virtual void OnWartoscChanged()
        {
            // This write can raise txtWartosc.ValueChanged; the handler returns early because the
            // box now equals Wartosc.
            if (Wartosc != null)
                txtWartosc.Value = Wartosc.Value;
            else
                txtWartosc.ValueIsDbNull = true;

            if (WartoscChanged != null)
                WartoscChanged(this, EventArgs.Empty);
        }

        private void txtWartosc_ValueChanged(object sender, EventArgs e)
        {
            // Only a real difference between box and shown value counts as a user edit, which
            // keeps programmatic writes from OnWartoscChanged and WartoscTextBox from reopening
            // the dialog.
            if (WartoscTextBox != Wartosc)
            {
                if (this.WartoscPrezentowana == PrezentowanaWartosc.Obliczana)
                {
                    // Example: calculated 100.00 is shown and the user types 120; Cancel puts
                    // 100.00 back into the box, OK stores 120 as own value and switches to Wlasna,
                    // so Wartosc becomes 120 and the warning background appears.
                    if (MessageBox.Show(this,
                            "Wprowadzono inną wartość niż obliczona automatycznie.\nCzy zaprzestać obliczania tej wartości i przyjąć wartość wprowadzoną?",
                            "Zmiana wartości",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                    {
                        WartoscTextBox = WartoscObliczona;
                        return;
                    }
                    else
                    {
                        // The first refresh still runs in Obliczana mode and writes the calculated
                        // value back into the box; the mode switch then writes the own value, so
                        // the box ends at the typed number and WartoscChanged fires twice.
                        WartoscWlasna = WartoscTextBox;
                        this.WartoscPrezentowana = PrezentowanaWartosc.Wlasna;
                    }
                }
                else
                {
                    // In Wlasna mode a typed number simply replaces the own value without a
                    // prompt.
                    WartoscWlasna = WartoscTextBox;
                }
            }
        }

        private void btnStan_Click(object sender, EventArgs e)
        {
            if (!this.ReadOnly)
            {
                // Prompts only when the own value is shown and differs; on OK only the mode
                // changes, so Wartosc returns to the calculated value while WartoscWlasna keeps
                // the old number.
                if (WartoscPrezentowana == PrezentowanaWartosc.Wlasna && WartoscObliczona != WartoscWlasna)
                {
                    if (MessageBox.Show(this,
                        "Czy ponownie obliczać wartość i przywrócić wartość obliczoną: " + DajWartoscJakoTekst(WartoscObliczona) + "?",
                        "Obliczanie wartości",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        this.WartoscPrezentowana = PrezentowanaWartosc.Obliczana;
                    }
                }
                // Focus goes back to the text box whether or not the dialog was shown or accepted.
                txtWartosc.Select();
            }
        }

        #region Implementacja IC1EmbeddedEditor

        /// <summary>
        /// Zwraca bieżącą wartość kontrolki po uwzględnieniu wpisanego tekstu.
        /// </summary>
        public object C1EditorGetValue()
        {
            // Commits text typed but not yet turned into a value, running the ValueChanged logic
            // if the value changes; any exception is swallowed and the last stored Wartosc is
            // returned.
            try
            {
                this.txtWartosc.UpdateValueWithCurrentText();
            }
            catch { }
            return Wartosc;
        }

        /// <summary>
        /// Kontrolka nie obsługuje samodzielnie klawiszy kończących edycję.
        /// </summary>
        public bool C1EditorKeyDownFinishEdit(KeyEventArgs e)
        {
            // False leaves the keys that end editing to the grid's own handling.
            return false;
        }

        /// <summary>
        /// Inicjalizuje kontroler w oparciu o wartość edytora.
        /// </summary>
        public void C1EditorInitialize(object value, IDictionary editorAttributes)
        {
            // The cell value sets both values at once; anything that is not a boxed decimal, null
            // included, gives null for both.
            WartoscWlasnaIObliczona = value as decimal?;
        }

        /// <summary>
        /// Czy ostatnio wprowadzona wartość jest dopuszczalną wartością edytora 
        /// </summary>
        public bool C1EditorValueIsValid()
        {
            // Every value is accepted; problems turning text into a value are absorbed in
            // C1EditorGetValue instead.
            return true;
        }

        public void C1EditorUpdateBounds(Rectangle rc)
        {
            this.Bounds = rc;
        }

        public string C1EditorFormat(object value, string mask)
        {
            // Example: 12.5m with mask N2 gives 12.50 in the current culture; non-decimal values
            // or an empty mask fall back to ToString, and null gives an empty string.
            if (value is decimal && !string.IsNullOrEmpty(mask))
                return ((decimal)value).ToString(mask);
            return value == null ? string.Empty : value.ToString();
        }

        public UITypeEditorEditStyle C1EditorGetStyle()
        {
            // None tells the grid this editor has no drop-down or modal dialog of its own.
            return UITypeEditorEditStyle.None;
        }        

        #endregion

        /// <summary>
        /// components owns the toolTip created with it in InitializeComponent; child controls are
        /// disposed through the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-row, three-column layout with 22-pixel side columns and a 100 percent
        /// middle column for the text box; OdswiezPrzyciskWartoscPrezentowana addresses these
        /// columns by index 0 and 2, so their order matters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLayout = new System.Windows.Forms.TableLayoutPanel();
            this.btnStan = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtWartosc = new Infra.Formy.InfraTextBox();
            this.pnlLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWartosc)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLayout
            // 
            this.pnlLayout.ColumnCount = 3;
            this.pnlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnlLayout.Controls.Add(this.txtWartosc, 1, 0);
            this.pnlLayout.Controls.Add(this.btnStan, 0, 0);
            this.pnlLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLayout.Location = new System.Drawing.Point(0, 0);
            this.pnlLayout.Name = "pnlLayout";
            this.pnlLayout.RowCount = 1;
            this.pnlLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlLayout.Size = new System.Drawing.Size(182, 22);
            this.pnlLayout.TabIndex = 0;
            // 
            // btnStan
            // 
            this.btnStan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStan.FlatAppearance.BorderSize = 0;
            this.btnStan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStan.Image = eDeklaracje.Common.Properties.Resources.Calculator_16x;
            this.btnStan.Location = new System.Drawing.Point(0, 0);
            this.btnStan.Margin = new System.Windows.Forms.Padding(0);
            this.btnStan.Name = "btnStan";
            this.btnStan.Size = new System.Drawing.Size(22, 22);
            this.btnStan.TabIndex = 0;
            this.btnStan.TabStop = false;
            this.btnStan.UseVisualStyleBackColor = true;
            this.btnStan.Click += new System.EventHandler(this.btnStan_Click);
            // 
            // txtWartosc
            // 
            this.txtWartosc._AktualizujWartosc = false;
            this.txtWartosc._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.txtWartosc._NazwaPola = "";
            this.txtWartosc._PoleWymagane = true;
            this.txtWartosc._PowiekszajPierwszaLitere = false;
            this.txtWartosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWartosc.CustomFormat = "N2";
            this.txtWartosc.DataType = typeof(decimal);
            this.txtWartosc.EmptyAsNull = true;
            this.txtWartosc.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.txtWartosc.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.txtWartosc.ErrorInfo.ShowErrorMessage = false;
            this.txtWartosc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtWartosc.Location = new System.Drawing.Point(22, 1);
            this.txtWartosc.Name = "txtWartosc";
            this.txtWartosc.NullText = null;
            this.txtWartosc.Size = new System.Drawing.Size(138, 20);
            this.txtWartosc.TabIndex = 1;
            this.txtWartosc.Tag = null;
            this.txtWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartosc.TextDetached = false;
            this.txtWartosc.ValueChanged += new System.EventHandler(this.txtWartosc_ValueChanged);
            // 
            // InfraCalcuateTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlLayout);
            this.Name = "InfraCalcuateTextBox";
            this.Size = new System.Drawing.Size(182, 22);
            this.pnlLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWartosc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
