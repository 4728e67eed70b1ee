/*
 * Extends the C1FlexGrid control with a fixed look, data-source helpers and editing rules for the
 * forms built on it. The constructor sets default properties and styles, creates the filter row
 * and wires the grid's own events, which then drive most behavior: syncing the current row and
 * currency manager, forcing a data row to be selected, starting edits on entry, moving Tab across
 * editable cells only, fitting row heights and rescaling columns once. ScaleControl builds up the
 * scaling factor that PrzeskalujKolumny later applies to column widths, so width rescaling needs a
 * scale pass first. While a cell is edited, a hidden helper control holds the form's AcceptButton
 * and CancelButton and gives them back when editing ends. Position snapshots from
 * _DajPozycjeSiatki let callers restore the top and current rows by key values after a reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System.Runtime.InteropServices;

namespace Infra.Formy
{
	/// <summary>
	/// Grid odziedziczony od C1Grid z dodatkami oraz obsługą akcji
	/// nawigacyjnych na danych powiązanych z datasource oraz z dodatkowymi bindami.
	/// </summary>
	[System.ComponentModel.LicenseProvider(typeof(System.ComponentModel.LicenseProvider))]
	public class InfraFlexGrid : C1.Win.C1FlexGrid.C1FlexGrid, IGrid
	{
		#region kod dodany dla scrolla po najechaniu myszą

		/// <summary>
		/// Win32 SendMessage import, used only by WndProc to send scroll commands to this grid's
		/// own window.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);


		/// <summary>
		/// Wheel messages that arrive while the grid lacks focus become vertical page scrolls when
		/// _WlaczScrollJezeliNieMaFocusa is set. Every other message, including wheel messages
		/// while focused, goes to the base handler.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_MOUSEWHEEL && !Focused && _WlaczScrollJezeliNieMaFocusa)
			{
				// Any failure while turning the wheel into scrolls is swallowed, so the message is
				// dropped rather than passed to the base handler.
				try
				{
					IntPtr dir;
					// A positive wheel delta (high word of wParam) means the wheel moved up, away from the user.
					if (unchecked((short)(m.WParam.ToInt64() >> 16)) > 0)
						dir = new IntPtr(SB_PAGEUP);
					else
						dir = new IntPtr(SB_PAGEDOWN);
					// WheelScrollLines comes from the system mouse settings, and 3 is used if
					// reading it fails. Each notch then sends twice that many page messages: 3
					// lines give 6 SB_PAGEDOWN messages.
					int l;
					try
					{
						Microsoft.VisualBasic.Devices.Mouse Myou = new Microsoft.VisualBasic.Devices.Mouse();
						l = Myou.WheelScrollLines;
					}
					catch
					{
						l = 3;
					}
					for (int i = 0; i < l * 2; i++)
						SendMessage(this.Handle, WM_VSCROLL, dir, IntPtr.Zero);
				} catch
				{ }
			}
			else
			{
				try
				{
					// An OverflowException from the base handler is swallowed, so that message is
					// lost instead of reaching the application; other exceptions still propagate.
					base.WndProc(ref m);
				} catch (OverflowException)
				{
				}
			}
		}

		/// <summary>
		/// Win32 message and scroll-bar codes used by WndProc; SB_PAGEUP and SB_PAGEDOWN scroll by
		/// one page per message.
		/// </summary>
		private const int WM_MOUSEWHEEL = 522;
		private const int WM_VSCROLL = 277;
		private const int SB_PAGEUP = 2;
		private const int SB_PAGEDOWN = 3;
		private const int SB_LINEUP = 0;
		private const int SB_LINEDOWN = 1;

		#endregion

		#region Kod dodany obsługujący nielimitowane skalowanie dla wielu ekranów

		/// <summary>
		/// The first call records factor as both the cumulative factor and the DPI factor. Later
		/// calls multiply the cumulative factor, so 1.25 followed by 1.2 gives 1.5. The default row
		/// height and column width are scaled by each call's own factor, with halves rounded away
		/// from zero: 17 × 1.25 = 21.25 becomes 21.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			bool czySkalowanieInicjalne = false;

			if (wspolczynnikSkalowania == SizeF.Empty)
			{
				// W sytuacji, gdy wspolczynnikSkalowania jest puste, to oznacza, że nie robiono jeszcze
				// skalowania stąd używamy skalowania proporcjonalnego.

				wspolczynnikSkalowania = factor;
				wspolczynnikSkalowaniaDpi = factor;

				czySkalowanieInicjalne = true;
			}
			else
			{
				// Skalowanie proporcjonalne na podstawie dotychczasowego wspolczynnika.
				wspolczynnikSkalowania = new SizeF(wspolczynnikSkalowania.Width * factor.Width, wspolczynnikSkalowania.Height * factor.Height);
			}
			base.Rows.DefaultSize = (int)Math.Round(Rows.DefaultSize * factor.Height, MidpointRounding.AwayFromZero);
			base.Cols.DefaultSize = (int)Math.Round(Cols.DefaultSize * factor.Width, MidpointRounding.AwayFromZero);
			base.ScaleControl(factor, specified);

			// Wyłączamy przeskalowywanie styli dla preskalowania inicjalnego - "and not ScalingConfiguration.UseDpiForScalingAutoresizingServices", 
			// bo jak tu w środku sobie skaluję fonty, to one potem będą dalej razy factor.Width klepane, bo używam UseFactorForFontsInsteadOfDpi dla całości.

			if (!czySkalowanieInicjalne)
			{
				// Style fonts are rescaled only on later passes. Sizes are captured first, and a
				// style's font is replaced only if its size still equals the captured one when the
				// loop reaches it, so a font already changed in this pass is not scaled again.
				var styles = Styles.Cast<CellStyle>().ToArray();
				var sizes = styles.Select(s => s.Font.Size).ToArray();
				for (int i = 0; i < styles.Length; i++)
				{
					var s = styles[i];
					// Dokladnie taki sam fix zastosowany jest dla setingsów w SManageControl, FlexGrid nie jest w nim uwzględniony. !!!
					if (s.Font.Size == sizes[i])
					{
						s.Font = Narzedzia.DajCzcionkeWgWsp(factor, s.Font);
					}
				}
				UpdateStyles();
			}
		}

		#endregion


		private bool _zmieniajWysokosc;
		private OpenFileDialog ofdExcel;
		private OpenFileDialog ofdWord;
		/// <summary>
		/// Created in the constructor. Its Visible, RowNumber and originalFilter are read by the
		/// filter property, the RowColChange check and owner drawing.
		/// </summary>
		public FilterRow filterRow;
		private bool _domyslneKlawisze = true;
		/// <summary>
		/// Overwritten on each read of _BiezacyRekord with the manager found for the current data
		/// source.
		/// </summary>
		CurrencyManager currencyManager;

		#region AutoSkalowanieKolumn

		/// <summary>
		/// One-shot switch for AutoSkalujKolumny. It stays true until widths are scaled once, and
		/// AfterDataRefresh sets it again when AutoGenerateColumns is on.
		/// </summary>
		private bool _wykonacAutoSkalowanie = true;

		#endregion

		/// <summary>
		/// When true, StartEdit and LeaveEdit take and give back the form's AcceptButton and
		/// CancelButton.
		/// </summary>
		private bool _wylaczAcceptCancelButton = true;

		// okresla czy zmienic jezeli nie ma focusa
		private bool _wlaczScrollJezeliNieMaFocusa;
		/// <summary>
		/// When false, the RowColChange check moves the cursor off fixed rows onto the first data
		/// row.
		/// </summary>
		private bool _niezaznaczonePozwolone;
		private bool _AutoSetFocus = true;

		private bool _autoRozciagajKolumnyDlaInnychDPI = true;
		/// <summary>
		/// The first factor passed to ScaleControl; later passes leave it unchanged.
		/// </summary>
		private SizeF wspolczynnikSkalowaniaDpi = SizeF.Empty;
		/// <summary>
		/// Product of all ScaleControl factors. SizeF.Empty means no pass has happened yet, which
		/// both ScaleControl and AutoSkalujKolumny test for.
		/// </summary>
		private SizeF wspolczynnikSkalowania = SizeF.Empty;

		private bool tabTylkoPoEdytowalnych;
		private bool edycjaPoWejsciu;



		/// <summary>
		/// Konstruktor
		/// </summary>
		public InfraFlexGrid()
		{
			InitializeComponent();

			this.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
			this.AutoResize = false;
			this.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.AutoSearchDelay = 5D;
			this.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.EditOptions = C1.Win.C1FlexGrid.EditFlags.Normal;
            this.ExtendLastCol = true;
			this.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
			this.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.ShowCellLabels = true;
			this.ShowCursor = true;
			this.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.All;

			this.Cols[0].Width = 20;
			this.Cols[0].AllowEditing = false;

			// Ustawienie styli na taki jakie były w silverze:

			this.Styles.ParseString(new CellStyleCollection(@"Normal{Font:Microsoft Sans Serif, 8.25pt;Margins:1, 1, 1, 1;Border:Flat,1,Control,Both;}
					Fixed{Font:Microsoft Sans Serif, 8.25pt;BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}
					Highlight{BackColor:Highlight;ForeColor:HighlightText;}	
					Focus{Font:Microsoft Sans Serif, 8.25pt;}	
					Search{BackColor:ControlDark;ForeColor:HighlightText;}	
					Frozen{Font:Microsoft Sans Serif, 8.25pt;Margins:1, 1, 1, 1;BackColor:Beige;}	
					EmptyArea{BackColor:Control;Border:Flat,1,ControlDarkDark,Both;}	
					GrandTotal{BackColor:Black;ForeColor:White;}	
					Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	
					Subtotal1{BackColor:ControlDarkDark;ForeColor:White;}	
					Subtotal2{BackColor:ControlDarkDark;ForeColor:White;}	
					Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	
					Subtotal4{BackColor:ControlDarkDark;ForeColor:White;}	
					Subtotal5{BackColor:ControlDarkDark;ForeColor:White;}	
					Empty{Display:Stack;BackColor:Control;ForeColor:ControlLightLight;Border:Flat,1,ControlDarkDark,Both;}	
					Filter{Font:Microsoft Sans Serif, 8.25pt;BackColor:Info;ForeColor:InfoText;Margins:1, 2, 1, 1;}	
					BooleanFilterCell{ImageAlign:CenterCenter;}	").BuildString(true));
			// filterRow must exist before _WidocznyWierszFiltra is assigned, because that setter
			// reads filterRow.Visible and then runs the RowColChange handler.
			filterRow = new FilterRow(this);
			this.RowColChange += new System.EventHandler(this.InfraFlexGrid_RowColChange);
            this.VisibleChanged += new System.EventHandler(this.InfraFlexGrid_VisibleChanged);
			this._WidocznyWierszFiltra = false;
			// StartEdit and LeaveEdit drive the button holding done by
			// FlexGridWylaczenieAcceptButton.
			this.StartEdit += new RowColEventHandler(InfraFlexGrid_StartEdit);
			this.LeaveEdit += new RowColEventHandler(InfraFlexGrid_LeaveEdit);

			this.AutoGenerateColumns = false;

			this.AllowEditing = false;

			// Must be created here, because both Subtotal overloads add to it without a null
			// check.
			this.kolumnyGrupowania = new List<string>();
		}

		#region Inicjalizacja


		/// <summary>
		/// Sets up the two export dialogs, the default row height of 17 and the remaining event
		/// handlers inside BeginInit/EndInit and SuspendLayout/ResumeLayout, so the grid applies
		/// them as one batch.
		/// </summary>
		private void InitializeComponent()
		{
			this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.ofdWord = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ofdExcel
			// 
			this.ofdExcel.CheckFileExists = false;
			this.ofdExcel.DefaultExt = "xls";
			this.ofdExcel.Filter = "Pliki programu MS EXCEL|*.xls";
			this.ofdExcel.Title = "Eksport do programu MS EXCEL";
			// 
			// ofdWord
			// 
			this.ofdWord.CheckFileExists = false;
			this.ofdWord.DefaultExt = "rtf";
			this.ofdWord.Filter = "Pliki RTF|*.rtf";
			this.ofdWord.Title = "Eksport do RTF";
            this.Rows.DefaultSize = 17;
            this.AfterSort += new SortColEventHandler(this.InfraFlexGrid_AfterSort);
            this.AfterRowColChange += new RangeEventHandler(this.InfraFlexGrid_AfterRowColChange);
            this.AfterSelChange += new RangeEventHandler(this.InfraFlexGrid_AfterSelChange);
            this.SetupEditor += new RowColEventHandler(this.InfraFlexGrid_SetupEditor);
            this.KeyDownEdit += new KeyEditEventHandler(this.InfraFlexGrid_KeyDownEdit);
            this.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.InfraFlexGrid_AfterDataRefresh);
            this.VisibleChanged += new System.EventHandler(this.InfraFlexGrid_VisibleChanged);
			this.Click += new System.EventHandler(this.InfraFlexGrid_Click);
			this.DoubleClick += new EventHandler(InfraFlexGrid_DoubleClick);
			this.KeyDown += new KeyEventHandler(InfraFlexGrid_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
		}

		#endregion

		#region Właściwości C1FlexGrid wyprowadzone na umieszczenie w palecie (Client part)

		/// <summary>
		/// The base properties are shown again in the designer under these categories. The
		/// DefaultValue attribute makes the designer skip writing a value equal to it into form
		/// code.
		/// </summary>
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(false)]
		public new bool AllowEditing
		{
			get { return base.AllowEditing; }
			set { base.AllowEditing = value; }
		}

		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(C1.Win.C1FlexGrid.AllowFreezingEnum.Both)]
		public new C1.Win.C1FlexGrid.AllowFreezingEnum AllowFreezing
		{
			get { return base.AllowFreezing; }
			set { base.AllowFreezing = value; }
		}

		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.DefaultValue(false)]
		public new bool AutoResize
		{
			get { return base.AutoResize; }
			set { base.AutoResize = value; }
		}

		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.DefaultValue(false)]
		public new bool AutoGenerateColumns
		{
			get { return base.AutoGenerateColumns; }
			set { base.AutoGenerateColumns = value; }
		}

		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(C1.Win.C1FlexGrid.AutoSearchEnum.FromTop)]
		public new C1.Win.C1FlexGrid.AutoSearchEnum AutoSearch
		{
			get { return base.AutoSearch; }
			set { base.AutoSearch = value; }
		}

		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(2)]
		public new double AutoSearchDelay
		{
			get { return base.AutoSearchDelay; }
			set { base.AutoSearchDelay = value; }
		}

		/// <summary>
		/// Read by the VisibleChanged handler to decide whether the grid selects itself when shown.
		/// </summary>
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(true)]
		public bool AutoSetFocus
		{
			get { return _AutoSetFocus; }
			set { _AutoSetFocus = value; }
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle)]
		public new C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum BorderStyle
		{
			get { return base.BorderStyle; }
			set { base.BorderStyle = value; }
		}

		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(C1.Win.C1FlexGrid.EditFlags.Normal)]
		public new C1.Win.C1FlexGrid.EditFlags EditOptions
		{
			get { return base.EditOptions; }
			set { base.EditOptions = value; }
		}

		[System.ComponentModel.Category("Layout")]
		[System.ComponentModel.DefaultValue(true)]
		public new bool ExtendLastCol
		{
			get { return base.ExtendLastCol; }
			set { base.ExtendLastCol = value; }
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(C1.Win.C1FlexGrid.FocusRectEnum.Heavy)]
		public new C1.Win.C1FlexGrid.FocusRectEnum FocusRect
		{
			get { return base.FocusRect; }
			set { base.FocusRect = value; }
		}

		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(C1.Win.C1FlexGrid.KeyActionEnum.MoveDown)]
		public new C1.Win.C1FlexGrid.KeyActionEnum KeyActionEnter
		{
			get { return base.KeyActionEnter; }
			set { base.KeyActionEnter = value; }
		}

		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(C1.Win.C1FlexGrid.SelectionModeEnum.Row)]
		public new C1.Win.C1FlexGrid.SelectionModeEnum SelectionMode
		{
			get { return base.SelectionMode; }
			set { base.SelectionMode = value; }
		}

		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(true)]
		public new bool ShowCellLabels
		{
			get { return base.ShowCellLabels; }
			// When called from another thread, the setter runs itself again on the UI thread
			// through Invoke and returns. On the UI thread it sets the base value unless the grid
			// is disposed, and swallows any exception. Dispose depends on this when it turns
			// labels off.
			set { 
				if(this.InvokeRequired)
				{
					this.Invoke(new Action(() =>
						{
							if(!this.IsDisposed)
							{
								this.ShowCellLabels = value;
							}
						}));
					return;
				}
				if(!this.IsDisposed)
				{
					try
					{
						base.ShowCellLabels = value;
					} catch { }
				}
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(true)]
		public new bool ShowCursor
		{
			get { return base.ShowCursor; }
			set { base.ShowCursor = value; }
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Gets or sets whether the control should use Xp themes for displaying row or column headers.")]
		[System.ComponentModel.DefaultValue(C1.Win.C1FlexGrid.ShowThemedHeadersEnum.All)]
		public new C1.Win.C1FlexGrid.ShowThemedHeadersEnum ShowThemedHeaders
		{
			get { return base.ShowThemedHeaders; }
			set { base.ShowThemedHeaders = value; }
		}
		#endregion

		#region właściwości IFormatki

		#region Infra

		/// <summary>
		/// Kontroler nawigacji po danych w bazie (obecnie nieużywany)
		/// </summary>
		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(null)]
		public object InfraDbNavig
		{
			get
			{
				// Always null; the setter keeps no value.
				return null;
			}
			set
			{
				value.ToString();
			}
		}

		/// <summary>
		/// Nazwa kolumny, która nie bierze udziału w filtrowaniu
		/// </summary>
		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue("")]
		public string FiltrIgnorujKolumne
		{
			get;
			set;
		}

		/// <summary>
		/// Określa czy stosowane jest domyślne zachowanie przycisku tab i enter w kontrolce grida.
		/// </summary>
		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(true)]
		public bool DomyslneZachowanieTabEnter
		{
			// Read when the grid becomes visible. If true, Enter is set to do nothing and Tab to
			// move across cells, overriding KeyActionEnter from the constructor.
			get
			{
				return _domyslneKlawisze;
			}
			set
			{
				_domyslneKlawisze = value;
			}
		}

		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(true)]
		public bool _WylaczAcceptButtonICancelButtonWEdycji
		{
			get
			{
				return _wylaczAcceptCancelButton;
			}
			set
			{
				_wylaczAcceptCancelButton = value;
			}
		}

		#region hack dla kółka myszy

		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Określa czy kontrolka ma reagować na kółko przewijania myszy nawet w przypadku, jeżeli nie ma focusa")]
		public bool _WlaczScrollJezeliNieMaFocusa
		{
			get
			{
				return _wlaczScrollJezeliNieMaFocusa;
			}
			set
			{
				_wlaczScrollJezeliNieMaFocusa = value;
			}
		}

		#endregion

		/// <summary>
		/// Czy wiersze nie muszą być zaznaczone
		/// </summary>
		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(false)]
		public bool _PozwalajNaNiezaznaczoneWiersze
		{
			get
			{
				return _niezaznaczonePozwolone;
			}
			set
			{
				_niezaznaczonePozwolone = value;
			}
		}

		/// <summary>
		/// Powoduje dynamiczne zmienianie wysokości komórki w zależności od wielkości czcionki 
		/// i wartości zawartej w komórce
		/// </summary>
		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(false)]
		public bool _ZmieniajWysokosc
		{
			// When true, every data refresh refits the heights of rows from index 2 upward through
			// _DopasujWysokoscWiersza, growing rows only.
			get
			{
				return _zmieniajWysokosc;
			}
			set
			{
				_zmieniajWysokosc = value;
			}
		}

		#region AutoSkalowanieKolumn


		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Określa czy automatycznie zmianiać szerokość kolumn przy innych DPI niż w trakcie projektowania. Skalowanie szerokości kolumn odbywa "
		+ "się tylko wtedy, jeżeli właściwość AutoResize jest ustawiona na false. Skalowanie odbywa się gdy: 1. wystąpi zdarzenie VisibleChanged (tylko raz); 2. W reakcji na "
		+ "zdarzenie DataRefresh, jeżeli właściwość AutoGenerateColumns jest ustawione na true.")]
		public bool _AutoSkalowanieKolumnyDlaInnychDPI
		{
			// Read only by the VisibleChanged handler. AfterDataRefresh rescales whenever
			// AutoGenerateColumns is on, whatever this flag says.
			get => _autoRozciagajKolumnyDlaInnychDPI;
			set => _autoRozciagajKolumnyDlaInnychDPI = value;
		}

		#endregion
		#endregion

		#region Inne

		/// <summary>
		/// Hidden from the property grid and from designer serialization, so the cursor is never
		/// written into form code.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override Cursor Cursor
		{
			get
			{
				return base.Cursor;
			}
			set
			{
				base.Cursor = value;
			}
		}


		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataRow _BiezacyRekord
		{
			// Returns the DataRow behind the currency manager's current item. It returns null in
			// the designer, on a fixed row, with no data source, when the current item is not a
			// DataRowView, or on any exception, including a null manager from GetCurrencyManager.
			get
			{
				try
				{
					if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
						return null;

					bool gotoError = false;
					if(Row < Rows.Fixed)
					{
						gotoError = true;
					}
					else if(DataSource == null)
					{
						gotoError = true;
					}

					if(gotoError)
						return null;

					currencyManager = GetCurrencyManager();

					// The type is compared by its full name, so a subclass of DataRowView also
					// returns null.
					if(currencyManager.Current.GetType().ToString() == "System.Data.DataRowView")
					{
						gotoError = false;
					}
					else
					{
						gotoError = true;
					}

					if(gotoError)
						return null;

					return ((DataRowView)currencyManager.Current).Row;
				} catch
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Picks the manager by the kind of data source: a DataTable is looked up directly, a
		/// DataSet through DataMember, and a source whose exact type is BindingSource supplies its
		/// own. A BindingSource subclass, any other type, and a null source (through the caught
		/// exception) all give null.
		/// </summary>
		private CurrencyManager GetCurrencyManager()
		{
			try
			{
				if(this.DataSource is DataTable)
					return (CurrencyManager)this.BindingContext[this.DataSource];

				else if(this.DataSource is DataSet)
					return (CurrencyManager)this.BindingContext[this.DataSource, this.DataMember];

				else if(this.DataSource.GetType() == typeof(BindingSource))
					return (this.DataSource as BindingSource).CurrencyManager;
				else
					return null;
			} catch
			{
				return null;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RowCollection _ZaznaczoneRekordy
		{
			get
			{
				return Rows.Selected;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int _BiezacyRekordIndeks
		{
			// Data-row index counted from the first non-fixed row. With Rows.Fixed = 1, Row 3
			// gives 2 and Row 0 gives -1; Row -1 (no cursor) gives -2, which is clamped to -1.
			get
			{
				if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
					return -1;

				if((Row - Rows.Fixed) < -1)
				{
					return -1;
				}
				else
				{
					return Row - Rows.Fixed;
				}
			}

			set
			{
				if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
					return;

				// The value is passed to Select as a grid row index, with column 0.
				Select(value, 0);
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int _LiczbaRekordow
		{
			get
			{
				return this.Rows.Count - Rows.Fixed;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataView _DataView
		{
			// Returns the DefaultView of a DataTable source, or of DataSet.Tables[DataMember]. Any
			// other source gives null, including the BindingSource that AfterDataRefresh puts in
			// for typed DataSets; a missing table is caught and also gives null.
			get
			{
				try
				{
					if(DataSource is DataTable)
						return ((DataTable)DataSource).DefaultView;
					else if(DataSource is DataSet)
						return ((DataSet)DataSource).Tables[DataMember].DefaultView;
					else
						return null;
				} catch
				{
					return null;
				}
			}
		}



		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category(" Infra")]
		[System.ComponentModel.DefaultValue(false)]
		public bool _WidocznyWierszFiltra
		{
			get
			{
				return this.filterRow.Visible;
			}

			set
			{
				if(value != this.filterRow.Visible)
				{
					// Showing the row saves the source's current RowFilter or BindingSource.Filter
					// as originalFilter so that hiding can put it back. With neither kind of
					// source, originalFilter becomes an empty string.
					if(value == true)
					{
						DataView _tmpDataView = this._DataView;
						if(_tmpDataView != null)
						{
							filterRow.originalFilter = this._DataView.RowFilter;
						}
						else
						{
							BindingSource bs = this.DataSource as BindingSource;
							if(bs != null)
							{
								filterRow.originalFilter = bs.Filter;
							}
							else
							{
								filterRow.originalFilter = "";
							}
						}
					}//if
					else
					{
						// Hiding puts the saved filter back on whichever source is present, which
						// undoes any filter the filter row applied.
						DataView _tmpDataView = this._DataView;
						if(_tmpDataView != null)
						{
							this._DataView.RowFilter = filterRow.originalFilter;
						}
						else
						{
							BindingSource bs = this.DataSource as BindingSource;
							if(bs != null)
							{
								bs.Filter = filterRow.originalFilter;
							}
							else
							{
								filterRow.originalFilter = "";
							}
						}
					}
				}//if

				// Clear runs only when a visible row is being hidden, and before Visible is turned
				// off.
				if(filterRow.Visible && !value)
				{
					filterRow.Clear();
				}
				filterRow.Visible = value;

				// Running the RowColChange check again moves the cursor off a fixed row if showing
				// or hiding the filter row left it there.
				InfraFlexGrid_RowColChange(this, null);
			}
		}

		#endregion

		#region to co niezbedne do tabulacji odwolujacej sie po komorkach niebedacych edytowalnymi

		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Okresla, czy przycisk 'tab' przeskakuje tylko po edytowalnych komorkach grida, czy po wszystkich. Wlasciwosc jest brana pod uwage tylko jezeli grid ma ustione AllowEdit na true")]
		public bool _TabTylkoPoEdytowalnych
		{
			get { return tabTylkoPoEdytowalnych; }
			set { tabTylkoPoEdytowalnych = value; }
		}

		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Okresla, po wejściu na dana komórkę automatycznie otwierać tryb edycji, o ile dana komórka pozwala na edycje. Sprawdzenie mozliwosci edycji polega na wywolaniu zdarzenia TestujMozliwoscEdycjiDlaTabulacji, jezeli jest obsluzone lub odczytaniu wartosci AllowEdit dla kolumny jezeli zdarzenie nie jest obsluzone")]
		public bool _EdycjaPoWejsciu
		{
			get { return edycjaPoWejsciu; }
			set { edycjaPoWejsciu = value; }
		}

		/// <summary>
		/// Raised by TestujEdycjePrzezZdarzenie with the cell's row and column; setting Cancel
		/// marks the cell as not editable. OnBeforeEdit, starting edits on entry and clicks all use
		/// the same test, so cancelling here blocks editing in general, not only Tab stops.
		/// </summary>
		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.Description("Zdarzenie pozwala okreslic czy dana komorka grida moze byc edytowalna - uzywane wylacznie gdy wlasciwosc _TabTylkoPoEdytowalnych jest ustawione na true i pomaga okreslic czy przeskoczyc dana komorke.")]
		public event EventHandler<C1.Win.C1FlexGrid.RowColEventArgs> TestujMozliwoscEdycjiDlaTabulacji;

		#endregion

		#region Skalowanie

		/// <summary>
		/// The cumulative factor from ScaleControl; it stays SizeF.Empty until the first scaling
		/// pass.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SizeF WspolczynnikSkalowania
		{
			get
			{
				return this.wspolczynnikSkalowania;
			}
		}

		#endregion
		#endregion

		#region Właściwości i metody FilterRow implementującej IFormatki



		/// <summary>
		/// The filter saved when the filter row was shown. A value set here is what hiding the
		/// filter row puts back.
		/// </summary>
		public string OriginalFilter
		{
			get
			{
				return filterRow.originalFilter;
			}
			set
			{
				filterRow.originalFilter = value;
			}
		}
        #region Dodanie doubleclicka

        /// <summary>
        /// When true, a double click presses the form's AcceptButton. While the buttons are held
        /// during editing, AcceptButton is null, so a double click then finds nothing to press.
        /// </summary>
        bool doubleClickAkceptujeOkno = true;

		[System.ComponentModel.Category("Infra")]
		[System.ComponentModel.DefaultValue(true)]
		public bool DoubleClickAkceptujeOkno
		{
			get { return doubleClickAkceptujeOkno; }
			set { doubleClickAkceptujeOkno = value; }
		}

		#endregion
		#endregion

		#region Implementacja

		/// <summary>
		/// Scales column widths at most once per arming. It needs AutoResize off, the one-shot flag
		/// set and a factor already recorded by ScaleControl, and it clears the flag after scaling.
		/// If no scale pass has happened yet, the flag stays set for a later call.
		/// </summary>
		private void AutoSkalujKolumny()
		{
			if(AutoResize == false && _wykonacAutoSkalowanie && wspolczynnikSkalowania != SizeF.Empty)
			{
				this.PrzeskalujKolumny();
				_wykonacAutoSkalowanie = false;
			}
		}

		/// <summary>
		/// Maps column names to indexes in the same order, with -1 for names the grid does not
		/// have.
		/// </summary>
		private int[] DajIndeksyKolumnZNazwy(string[] kolumny)
		{
			int[] indeksy = new int[kolumny.Length];
			for(int i = 0 ; i < kolumny.Length ; i++)
			{
				if(this.Cols.Contains(kolumny[i]))
				{
					indeksy[i] = this.Cols[kolumny[i]].Index;
				}
				else
				{
					indeksy[i] = -1;
				}
			}
			return indeksy;
		}

		/// <summary>
		/// Returns null for a row outside the data rows; otherwise the row's values for the named
		/// columns, with null for missing columns.
		/// </summary>
		private object[] DajWartosciWiersza(int wiersz, string[] kolumny)
		{
			object[] result = null;
			if(wiersz >= Rows.Fixed && wiersz < Rows.Count)
			{
				result = new object[kolumny.Length];
				DajWartosciWiersza(wiersz, DajIndeksyKolumnZNazwy(kolumny), result);
			}
			return result;
		}

		/// <summary>
		/// Fills wynik in place and returns it, so callers can reuse one buffer across many rows. A
		/// row outside the data rows gives all nulls, and the two arrays must have the same length.
		/// </summary>
		private object[] DajWartosciWiersza(int wiersz, int[] kolumny, object[] wynik)
		{
			if(kolumny.Length != wynik.Length)
				throw new ArgumentException("tablice wynik i kolumny mają rożną długość");
			if(wiersz >= Rows.Fixed && wiersz < Rows.Count)
			{
				var row = Rows[wiersz];
				for(int i = 0 ; i < kolumny.Length ; i++)
				{
					int kol = kolumny[i];
					if(kol >= 0)
						wynik[i] = row[kol];
					else
						wynik[i] = null;
				}
			}
			else
			{
				for(int i = 0 ; i < kolumny.Length ; i++)
				{
					wynik[i] = null;
				}
			}
			return wynik;
		}

		/// <summary>
		/// Compares position by position with Object.Equals, so equal boxed values match and two
		/// nulls match. The first array's length sets how many entries are compared, and two empty
		/// arrays count as identical.
		/// </summary>
		private bool CzyWartosciKolumnTakieSame(object[] wartosciWiersza1, object[] wartosciWiersza2)
		{
			bool czyIndentyczne = true;

			for(int i = 0 ; i < wartosciWiersza1.Length ; ++i)
			{
				if(!Object.Equals(wartosciWiersza1[i], wartosciWiersza2[i]))
				{
					czyIndentyczne = false;
					break;
				}
			}

			return czyIndentyczne;
		}

		/// <summary>
		/// Ta procedura zmienia szerokości kolumn o współczynniki podane przy inicjalizacji
		/// </summary>
		public void PrzeskalujKolumny()
		{
			// Multiplies each positive width by the cumulative horizontal factor, rounding halves
			// away from zero: with 1.25, width 100 becomes 125 and width 75 becomes 94 (from
			// 93.75). Zero widths stay zero, and a second call applies the factor again.
			foreach(Column kolumna in this.Cols)
			{
				if(kolumna.Width > 0)
				{
					kolumna.Width = (int)Math.Round(kolumna.Width * wspolczynnikSkalowania.Width, MidpointRounding.AwayFromZero);
				}
			}
		}

		/// <summary>
		/// True only for a cell inside the grid, in a visible column, that passes
		/// TestujEdycjePrzezZdarzenie. The bounds check does not exclude fixed rows.
		/// </summary>
		public bool CzyKomorkeMoznaEdytowac(int row, int col)
		{
			bool resultContender = false;
			if(row >= 0 && row < this.Rows.Count && col >= 0 && col < this.Cols.Count && this.Cols[col].Visible)
			{
				resultContender = TestujEdycjePrzezZdarzenie(row, col);
			}
			return resultContender;
		}

		#endregion

		#region pozycje siatki

		/// <summary>
		/// Shortcut that remembers the current row and leaves Redraw as it is.
		/// </summary>
		public PozycjaSiatki _DajPozycjeSiatki(params string[] kolumnyPK)
		{
			return _DajPozycjeSiatki(true, false, kolumnyPK);
		}

		public PozycjaSiatki _DajPozycjeSiatki(bool zapamietajWierszWybrany, params string[] kolumnyPK)
		{
			return _DajPozycjeSiatki(zapamietajWierszWybrany, false, kolumnyPK);
		}

		/// <summary>
		/// Snapshots the top visible row and, if asked, the current row, each as an index plus its
		/// key-column values. When zatrzymajRedraw is true, drawing is turned off here and stays
		/// off until _PrzywrocPozycjeSiatki restores the saved Redraw value, so the two calls must
		/// be paired.
		/// </summary>
		public PozycjaSiatki _DajPozycjeSiatki(bool zapamietajWierszWybrany, bool zatrzymajRedraw, params string[] kolumnyPK)
		{
			var result = new PozycjaSiatki(kolumnyPK);
			result.redraw = this.Redraw;
			result.przywrocRedraw = zatrzymajRedraw;

			if(zatrzymajRedraw)
				this.Redraw = false;

			// If the top row or the cursor is on a fixed row, or there is no cursor, that part of
			// the snapshot is left unset.
			if(this.TopRow >= Rows.Fixed)
			{
				result.indeksWierszGorny = this.TopRow;
				result.wartosciKolumnWierszGorny = DajWartosciWiersza(this.TopRow, kolumnyPK);
			}

			if(zapamietajWierszWybrany && this.Row >= Rows.Fixed)
			{
				result.indeksWierszWybrany = this.Row;
				result.wartosciKolumnWierszWybrany = DajWartosciWiersza(this.Row, kolumnyPK);
			}
			return result;
		}

		public void _PrzywrocPozycjeSiatki(PozycjaSiatki pozycja)
		{
			_PrzywrocPozycjeSiatki(pozycja, true);
		}

		/// <summary>
		/// Restores the top row first, then the current row. Each is checked at its old index and,
		/// if the key values differ there, found by a linear scan over the data rows. A row that
		/// cannot be found leaves the grid as it is.
		/// </summary>
		public void _PrzywrocPozycjeSiatki(PozycjaSiatki pozycja, bool zachowajIndeksJezeliBrakZaznaczonego)
		{
			var wartosciIter = new object[pozycja.kolumnyPK.Length];
			var indeksyKolumnPK = DajIndeksyKolumnZNazwy(pozycja.kolumnyPK);
			// A saved top row is restored only if it lies strictly below Rows.Fixed.
			if(pozycja.indeksWierszGorny > Rows.Fixed && pozycja.wartosciKolumnWierszGorny != null)
			{
				int wierszGorny = -1;
				if(pozycja.indeksWierszGorny < Rows.Count)
				{
					DajWartosciWiersza(pozycja.indeksWierszGorny, indeksyKolumnPK, wartosciIter);
					if(CzyWartosciKolumnTakieSame(wartosciIter, pozycja.wartosciKolumnWierszGorny))
					{
						wierszGorny = pozycja.indeksWierszGorny;
					}
				}
				if(wierszGorny < 0)
				{
					for(int i = Rows.Fixed ; i < Rows.Count ; ++i)
					{
						DajWartosciWiersza(i, indeksyKolumnPK, wartosciIter);

						if(CzyWartosciKolumnTakieSame(wartosciIter, pozycja.wartosciKolumnWierszGorny))
						{
							wierszGorny = i;
							break;
						}
					}
				}
				if(wierszGorny >= 0)
				{
					this.TopRow = wierszGorny;
				}
			}

			if(pozycja.indeksWierszWybrany >= Rows.Fixed && pozycja.wartosciKolumnWierszWybrany != null)
			{
				int wierszWybrany = -1;
				if(pozycja.indeksWierszWybrany < Rows.Count)
				{
					DajWartosciWiersza(pozycja.indeksWierszWybrany, indeksyKolumnPK, wartosciIter);
					if(CzyWartosciKolumnTakieSame(wartosciIter, pozycja.wartosciKolumnWierszWybrany))
					{
						wierszWybrany = pozycja.indeksWierszWybrany;
					}
				}
				if(wierszWybrany < 0)
				{
					for(int i = Rows.Fixed ; i < Rows.Count ; ++i)
					{
						DajWartosciWiersza(i, indeksyKolumnPK, wartosciIter);
						if(CzyWartosciKolumnTakieSame(wartosciIter, pozycja.wartosciKolumnWierszWybrany))
						{
							wierszWybrany = i;
							break;
						}
					}
				}
				// If no row matches and zachowajIndeksJezeliBrakZaznaczonego is set, the old index
				// is kept but clamped to the last row: saved index 10 in a grid of 6 rows selects
				// row 5.
				if(wierszWybrany < 0 & zachowajIndeksJezeliBrakZaznaczonego & Rows.Count > Rows.Fixed)
				{
					wierszWybrany = Math.Min(Rows.Count - 1, pozycja.indeksWierszWybrany);
				}
				if(wierszWybrany >= 0)
				{
					this.Row = wierszWybrany;
				}
			}

			// Redraw is restored last, so the moves above happen without repainting.
			if(pozycja.przywrocRedraw)
				this.Redraw = pozycja.redraw;
		}

		#endregion

		#region inne metody

		/// <summary>
		/// procedura służy do ustawiania kursora na wiersz, który zawiera szukaną zawartość w wybranej kolumnie.
		/// </summary>
		/// <param name="kolumnaWartosc">nazwa kolumny oraz wartosc porownywana ($kolumna1, "trabant", $kolumna2,"tworztaką", ....)</param>
		public void _UstawNaWierszu(params string[] kolumnaWartosc)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return;

			// The result of _SzukajWiersza is used as is, so a search with no match moves the
			// cursor to row 0.
			int gdzieJestem = _SzukajWiersza(kolumnaWartosc);
			this.Row = gdzieJestem;
		}

		/// <summary>
		/// Ta procedura w pewnych momentach ustawia kursor w danej komórce
		/// </summary>
		/// <param name="wiersz">indeks wiersza informacji</param>
		/// <param name="uwzgledniajWierszeStale">Jeżeli prawda, to wartość wiersz jest indeksem wiersza według numerku na monitorze, jeżeli fałsz, 
		/// to indeksem w tablicy danych.</param>
		public void _UstawNaWierszu(int wiersz, bool uwzgledniajWierszeStale)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return;

			int wierszDocelowy = 0;
			// With uwzgledniajWierszeStale set, 2 is added to wiersz. Any index at or past
			// Rows.Count is clamped to the last row: wiersz 8 in 9 rows gives 10, which becomes 8.
			if(uwzgledniajWierszeStale)
			{
				wierszDocelowy = wiersz + 2;
			}
			else
			{
				wierszDocelowy = wiersz;
			}
			if(wierszDocelowy >= Rows.Count)
			{
				this.Row = Rows.Count - 1;
			}
			else
			{
				this.Row = wierszDocelowy;
			}
		}

		/// <summary>
		/// Ta procedura zwraca indeks danego wiersza. W przypadku kilku szukanych kolumn 
		/// procedura konwertuje zawartość szukanych kolumn na typ String i je ze sobą łączy.
		/// </summary>
		/// <param name="kolumnaWartosc">Nazwa szukanej kolumny, wartość, nazwa kolumny inna wartość ...</param>
		/// <returns>Indeks szukanego wiersza</returns>
		public int _SzukajWiersza(params string[] kolumnaWartosc)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return -1;
			// Values sit at odd positions and column names at even ones. The searched values are
			// joined into one string, so ("Id", "12", "Kod", "A") looks for "12A".
			string wartosciSzukane = "";
			for(int i2 = 0 ; i2 < kolumnaWartosc.Length / 2 ; i2++)
			{
				wartosciSzukane += kolumnaWartosc[i2 * 2 + 1];
			}
			// Each row, fixed rows included, is tested by joining the ToString of its cells in the
			// same order. A null cell stops that row from matching, and errors such as an unknown
			// column skip the row.
			for(int i = 0 ; i < Rows.Count ; i++)
			{
				try
				{
					string wartosci = "";
					for(int i3 = 0 ; i3 < kolumnaWartosc.Length / 2 ; i3++)
					{
						object tmp = this[i, kolumnaWartosc[i3 * 2]];
						if(tmp != null)
						{
							wartosci += tmp.ToString();
						}
						else
						{
							wartosci = null; break;
						}
					}

					if(wartosci == wartosciSzukane)
					{
						return i;
					}
				} catch
				{ }
			}
			// Returns 0, not -1, when nothing matches.
			return 0;
		}

		/// <summary>
		/// Procedura zwraca indeks danego wiersza. W przypadku kilku szukanych kolumn 
		/// procedura konwertuje zawartość szukanych kolumn na typ String i je ze sobą łączy.
		/// </summary>
		/// <param name="nazwakolumny">nazwa szukanej kolumny</param>
		/// <param name="wartosc"> wartość szukana</param>
		/// <returns>indeks szukanego wiersza</returns>
		public int _WyszukajZapis(string nazwakolumny, string wartosc)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return -1;
			// A missing column is first added as a hidden column with that name, so FindRow has an
			// index to search; the new column stays in the grid.
			if(!this.Cols.Contains(nazwakolumny))
			{
				var _kolumna = this.Cols.Add();
				_kolumna.Name = nazwakolumny;
				_kolumna.Caption = nazwakolumny;
				_kolumna.Visible = false;
			}
			// FindRow searches from row 0, case-sensitively on the whole cell text, without
			// wrapping.
			return this.FindRow(wartosc, 0, Cols[nazwakolumny].Index, true, true, false);
		}

		public void _DopasujWysokoscWiersza(int wiersz)
		{
			_DopasujWysokoscWiersza(wiersz, false);
		}

		/// <summary>
		/// Fits the row to its tallest text. Each visible column with a positive display width and
		/// a non-null value is measured at the cell's width, in the column style's font or else the
		/// grid font, and 5 pixels are added: a measured 28.4 gives 33. The row grows when needed
		/// and shrinks only if takzePomniejszaj is set. maksWys stays -1 when no cell was measured,
		/// and cells that fail to measure are skipped.
		/// </summary>
		public void _DopasujWysokoscWiersza(int wiersz, bool takzePomniejszaj)
		{
			int maksWys = -1;

			for(int i = 0 ; i < Cols.Count ; ++i)
			{
				var kolumna = this.Cols[i];
				if(kolumna.Visible && kolumna.WidthDisplay > 0)
				{
					try
					{
						object val = this[wiersz, i];
						if(val != null)
						{
							var rect = this.GetCellRectDisplay(wiersz, i, false, false);
							if(rect.Width > 0)
							{
								// The bitmap only supplies a Graphics for MeasureString; both are
								// disposed right after measuring.
								var b1 = new Bitmap(rect.Width, 120);
								var graph = Graphics.FromImage(b1);

								Font useFont = null;
								if(kolumna.Style != null)
								{
									useFont = kolumna.Style.Font;
								}
								if(useFont == null)
								{
									useFont = this.Font;
								}

								var rozmiar = graph.MeasureString(val.ToString(), useFont, rect.Width, StringFormat.GenericTypographic);
								graph.Dispose();
								b1.Dispose();

								maksWys = Math.Max(maksWys, (int)rozmiar.Height + 5);
							}
						}
					} catch(Exception)
					{ }
				}
			}

			var wierszGrida = Rows[wiersz];
			if(wierszGrida.Height < maksWys)
			{
				wierszGrida.Height = maksWys;
			}
			else if(takzePomniejszaj && wierszGrida.Height > maksWys)
			{
				wierszGrida.Height = maksWys;
			}
		}

		public void UpdateFilter()
		{
			filterRow.UpdateFilter();
		}

		#endregion

		#region Obsługa zdarzeń

		/// <summary>
		/// Obsługa zdarzenia sprawdzajacego, czy nie kogo czasem zmieniono zaznaczenie wiersza.
		/// Wywoływane za każdym wejściem do kontrolki, ale działa raczej tylko wtedy, jeżeli skończyliśmy wybierać wiersz i mamy teraz jeden nieprzewijany.
		/// </summary>
		private void InfraFlexGrid_RowColChange(object sender, EventArgs e)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return;
			if(_PozwalajNaNiezaznaczoneWiersze)
				return;
			// wywołamy dla:
			// (1) każdego nowego wybranego rekordu
			// (2) wyboru rekordu stałego
			if(_BiezacyRekordIndeks < 0)
			{
				// Runs only when the cursor is off the data rows and unselected rows are not
				// allowed. The filter row is exempt so text can be typed there. Otherwise the
				// first data row is selected in the current column, unless there are no data rows
				// or that row is the new-row placeholder.
				if(!(filterRow.Visible && filterRow.RowNumber == Row))
				{
					if(_LiczbaRekordow > 0 && !Rows[Rows.Fixed].IsNew)
					{
						try
						{
							Select(Rows.Fixed, this.Col);
						} catch { }
					}
				}
			}
		}

		private void InfraFlexGrid_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return;

			// Poniższa wymiana źródła danych jest potrzebna, żeby zawsze mieć dostęp do DataView => do sortowania danych.
			try
			{
				// Only a subclass of DataSet, such as a typed dataset, is swapped, because a plain
				// DataSet fails IsSubclassOf. The new BindingSource is not a DataSet, so a refresh
				// caused by the swap does not swap again.
				if(this.DataSource != null && this.DataSource.GetType().IsSubclassOf(typeof(DataSet)))
				{
					var bindingSource = new BindingSource(this.DataSource, this.DataMember);
					// AutoGenerateColumns is turned off around the swap so that rebinding keeps
					// the existing columns, and is then set back.
					bool wartoscTymczasowaAutoGenerateColumns = this.AutoGenerateColumns;
					this.AutoGenerateColumns = false;
					this.DataMember = "";
					this.DataSource = bindingSource;
					this.AutoGenerateColumns = wartoscTymczasowaAutoGenerateColumns;
				}
			} catch { }

			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return;

			if(_zmieniajWysokosc)
			{
				// Heights are fitted from row 2 upward, growing rows only; a row that throws is
				// skipped.
				for(int i = 2 ; i < Rows.Count ; i++)
				{
					try
					{
						_DopasujWysokoscWiersza(i);
					} catch
					{ }
				}
			}

			// Jezeli ustawione jest automatyczne tworzenie kolumn, to znaczy, że uaktualniamy źródło danych, czyli musimy przeskalować
			// kolumny - i musimy to zrobić tutaj, a nie w wierszu automatycznych kolumn, bo tam kolumny nie są gotowe! z tricka na AutoResize
			// nie korzystamy, bo nie chcemy za każdym razem przeliczać szerokości - zakładamy, ze wszystko jest ok przy
			// 1. VisibleChanged - OK
			// 2. DataRefresh - W TYM PRZYPADKU - OK
			if(AutoGenerateColumns)
			{
				// Arms the one-shot flag again so the generated columns get scaled. This path does
				// not check _AutoSkalowanieKolumnyDlaInnychDPI.
				this._wykonacAutoSkalowanie = true;
				this.AutoSkalujKolumny();
			}
		}

		/// <summary>
		/// The same loop as the refresh path: it fits rows from index 2 upward, growing only, and
		/// skips rows that throw.
		/// </summary>
		public void _DopasujWysokoscWierszy()
		{
			for(int i = 2 ; i < Rows.Count ; i++)
			{
				try
				{
					_DopasujWysokoscWiersza(i);
				} catch
				{ }
			}
		}

		/// <summary>
		/// Procedura obsluguje przeskok na kolejna w danym wierszu edytowalna komorke. !!Uzywane wylacznie gdy ustawione jest na true _TabTylkoPoEdytowalnych/!!
		/// </summary>
		private void InfraFlexGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return;

			// Shift reverses the direction only when it is the only modifier. If no editable cell
			// is left and Tab is set to MoveAcross, focus moves to the next or previous control on
			// the form, starting from the active editor if there is one. If a cell is found, the
			// key is consumed and that cell is selected.
			if(tabTylkoPoEdytowalnych && e.KeyCode == Keys.Tab)
			{
				int _row = Row;
				int _col = Col;
				int kierunek = 1;
				if(ModifierKeys == Keys.Shift)
					kierunek = -1;
				// Tab on a fixed row is left to the grid's own handling.
				if(_row >= this.Rows.Fixed)
				{
					bool doPrzeskoczenia = ZnajdzKolejnaKolumne(ref _row, ref _col, kierunek);
					if(!doPrzeskoczenia && KeyActionTab == C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross)
					{
						Control focusType = this;
						if(Editor != null)
							focusType = Editor;

						this.FindForm().SelectNextControl(focusType, kierunek == 1, true, true, true);
						e.Handled = true;
					}
					if(doPrzeskoczenia)
					{
						e.Handled = true;
						e.SuppressKeyPress = true;
						Select(_row, _col);
					}
				}
			}
		}

		private void InfraFlexGrid_KeyDownEdit(object sender, KeyEditEventArgs e)
		{
			// Tab pressed inside an editor is passed through the KeyDown handler with a new
			// KeyEventArgs, and its Handled result is copied back, so Tab behaves the same whether
			// or not a cell is being edited.
			if(tabTylkoPoEdytowalnych && e.KeyCode == Keys.Tab)
			{
				System.Windows.Forms.KeyEventArgs keyEventData = new System.Windows.Forms.KeyEventArgs(e.KeyData);
				InfraFlexGrid_KeyDown(this, keyEventData);
				e.Handled = keyEventData.Handled;
			}
		}

		/// <summary>
		/// Ta odsługa włącza i wyłącza typowanie 'TAB' dla edytowanej komórki przy każdym rozpoczęciu edycji siatki
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InfraFlexGrid_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// wyłącz przypadek gdy editor null (np. gdzie jest lookup)
			if(this.Cols[e.Col].Editor == null)
			{
				// Only the grid's built-in editor is changed; columns with their own editor keep
				// theirs. With AcceptsTab false, the TextBox does not take Tab as text input.
				TextBox _editor = (this.Editor as TextBox);
				if(_editor != null)
					_editor.AcceptsTab = false;
			}
		}

		/// <summary>
		/// Zdarzenie wykonywane po wybraniu rekordu w sposób inny niż zaznaczenie wiersza
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InfraFlexGrid_AfterSelChange(object sender, RangeEventArgs e)
		{
		}

		private void InfraFlexGrid_AfterRowColChange(object sender, RangeEventArgs e)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
				return;
			try
			{
				// Poniżej robimy ustawienie currency managera z datasource (usługa nielinkowana), powstałą z bidsourca, gdy bindingsource nie mieliśmy.
				if(this.DataSource is DataTable)
				{
					// Keeps the DataSet-level currency manager of a DataTable source in step with
					// the grid's current row. A null row makes IndexOf return -1, and any failure
					// of this sync is swallowed.
					CurrencyManager cm = (CurrencyManager)this.BindingContext[((DataTable)this.DataSource).DataSet, ((DataTable)this.DataSource).TableName];
					DataTable dt = (DataTable)DataSource;
					cm.Position = dt.Rows.IndexOf(this._BiezacyRekord);
				}
			} catch { }

			// With starting edits on entry enabled, editing starts on a data cell that passes the
			// editability test; bool columns are excluded.
			if(_EdycjaPoWejsciu &&
				e.NewRange.r1 >= Rows.Fixed &&
				e.NewRange.c1 >= Cols.Fixed &&
				Cols[e.NewRange.c1].DataType != typeof(bool)
				&& TestujEdycjePrzezZdarzenie(e.NewRange.r1, e.NewRange.c1))
			{
				StartEditing(e.NewRange.r1, e.NewRange.c1);
			}
		}

		/// <summary>
		/// Próba otwarcia edycji po kliknięciu, zgodnie z edycja wejsciu.
		/// </summary>
		private void InfraFlexGrid_Click(object sender, EventArgs e)
		{
			if(_EdycjaPoWejsciu)
			{
				// A click starts editing only on the cell that is already current, in the data
				// area, and only if it passes the editability test. The first click on another
				// cell just moves there, where AfterRowColChange may start editing instead.
				var p = this.HitTest();
				if(p.Row == this.Row && p.Column == this.Col && p.Row >= this.Rows.Fixed && p.Column >= this.Cols.Fixed
					&& p.Type != HitTestTypeEnum.None && TestujEdycjePrzezZdarzenie(p.Row, p.Column))
				{
					StartEditing(p.Row, p.Column);
				}
			}
		}

		private void InfraFlexGrid_VisibleChanged(object sender, EventArgs e)
		{
			//Dla jasności:
			//
			//LicenseManager.UsageMode == LicenseUsageMode.Designtime - wejście w tryb edycji formularza
			//this.DesignMode - otwarcie kontrolki w formularzu edytora formularzy z trybie niektórych zdarzeń: http://sqa.stackexchange.com/questions/1160/why-is-designmode-false-at-the-time-the-winforms-control-is-visiblechanged
			// lub wyświetlanie kontrolki w trybie designera już po skompilowaniu projektu (czyli działa podane Designtime)
			if(LicenseManager.UsageMode != LicenseUsageMode.Designtime && !this.DesignMode)
			{
				// The grid selects itself unless the form's active control already has the exact
				// type InfraFlexGrid, which keeps focus handlers from re-entering this code.
				var formularz = FindForm();
				if(formularz != null)
				{
					var ctrl = formularz.ActiveControl;
					Type ctrlType = ctrl != null ? ctrl.GetType() : null;
					if(this.AutoSetFocus)
					{
						if(ctrlType == null || ctrlType != typeof(InfraFlexGrid))
						{ //zabezpieczenie przed pętlą rekurencyjną (gdy dodany event gotfocus)
							Select();
						}
					}
				}
				// Ustaw sobie obsługę klawisza TAB (zgodną z pozostałymi formularzami)
				if(_domyslneKlawisze)
				{
					// Overrides the constructor's Enter action: Enter does nothing in the grid and
					// Tab moves across cells.
					this.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
					this.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
				}

				if(_autoRozciagajKolumnyDlaInnychDPI)
				{
					// AutoSkalujKolumny does nothing after its first successful run unless
					// AfterDataRefresh arms it again.
					AutoSkalujKolumny();
				}
			}
		}

		#region sortowanie z grupowaniem
		/// <summary>
		/// Names of the columns passed to Subtotal as groupOn, without duplicates. AfterSort puts
		/// them in front of the sorted column.
		/// </summary>
		private List<string> kolumnyGrupowania;
		/// <summary>
		/// zdarzenie ma ustawic odpowiedni sort na kolumnach podsumowan. - jezeli taj kolumna istnieje
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InfraFlexGrid_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode || this.SortColumn == null || kolumnyGrupowania == null || kolumnyGrupowania.Count == 0)
				return;

			try
			{
				string nazwaWierszaNaKtoryWrocic = "";

				if(this.Row >= this.Rows.Fixed && this.Row < this.Rows.Count)
				{
					// The loop keeps only the text of the last column, so the current row is later
					// found again by that one value.
					for(int i = 0 ; i < this.Cols.Count ; i++)
						nazwaWierszaNaKtoryWrocic = Convert.ToString(this.Rows[this.Row][i]);
				}


				// Builds for example "A ASC, B ASC, C DESC" from the grouping columns followed by
				// the sorted column and its direction.
				string sortowanie = "";
				if(kolumnyGrupowania.Count > 0)
				{
					for(int i = 0 ; i < kolumnyGrupowania.Count ; i++)
					{
						sortowanie += kolumnyGrupowania[i];
						sortowanie += " ASC, ";
					}
				}

				// Only a BindingSource source is sorted again. For any other source dataSource is
				// null, and the resulting exception is swallowed, leaving the grid's own sort.
				var dataSource = this.DataSource as BindingSource;
				sortowanie += this.SortColumn.Name;
				sortowanie += " ";
				if(this.SortColumn.Sort == SortFlags.Ascending)
				{
					sortowanie += "ASC";
				}
				else
				{
					sortowanie += "DESC";
				}
				dataSource.Sort = sortowanie;

				if(nazwaWierszaNaKtoryWrocic != "")
				{
					string rowNazwa = "";
					// The first row whose last-column text equals the saved value becomes current.
					for(int i = Rows.Fixed ; i < Rows.Count ; i++)
					{
						for(int j = 0 ; j < this.Cols.Count ; j++)
							rowNazwa = Convert.ToString(this.Rows[i][j]);

						if(nazwaWierszaNaKtoryWrocic == rowNazwa)
						{
							this.Row = i; break;
						}
					}

				}

			} catch { }
		}
		#endregion

		#region acceptbutton w edycji - pomaga z błędem gdy automatyczny change parent i dane w locie

		private void InfraFlexGrid_StartEdit(object sender, RowColEventArgs e)
		{
			if(_wylaczAcceptCancelButton)
			{
				var forma = this.FindForm();
				if(forma != null)
				{
					// Any helper already on the form is undone first, which gives back the buttons
					// it held; then a new helper takes the form's buttons for this grid. The
					// helper is added to the form's controls so that LeaveEdit and the next
					// StartEdit can find it.
					var acceptbut = forma.Controls.OfType<FlexGridWylaczenieAcceptButton>().FirstOrDefault();
					if(acceptbut != null)
					{
						acceptbut.WznowAcceptButton(forma, acceptbut._kontrolkaWylaczajaca);
						forma.Controls.Remove(acceptbut);
					}
					acceptbut = new FlexGridWylaczenieAcceptButton();
					acceptbut.ZatrzymajAcceptButton(forma, this);
					forma.Controls.Add(acceptbut);
				}
			}
		}

		private void InfraFlexGrid_LeaveEdit(object sender, RowColEventArgs e)
		{
			if(this._wylaczAcceptCancelButton)
			{
				var forma = this.FindForm();
				if(forma != null)
				{
					var acceptbut = forma.Controls.OfType<FlexGridWylaczenieAcceptButton>().FirstOrDefault();
					// Only the grid that took the buttons gives them back, so a helper left by
					// another grid stays in place.
					if(acceptbut != null && acceptbut._kontrolkaWylaczajaca == this)
					{
						acceptbut.WznowAcceptButton(forma, this);
						forma.Controls.Remove(acceptbut);
					}
				}
			}
		}
		#endregion

		#endregion

		#region Metody do filtra:

		public void ShowFilter()
		{
			_WidocznyWierszFiltra = true;
		}

		public void HideFilter()
		{
			_WidocznyWierszFiltra = false;
		}

		/// <summary>
		/// metoda dzieki ktorej mozna odczytac informacje czy filtr grida jest wlaczony, czy nie
		/// </summary>
		/// <returns></returns>
		public bool FilterStatus()
		{
			return _WidocznyWierszFiltra;
		}

		public string Excel()
		{
			return Excel(FileFlags.ColumnHeaders | FileFlags.IncludeFixed, "Eksport");
		}
		/// <summary>
		/// Returns the chosen path after a successful save, or null when the dialog is cancelled or
		/// the file is open. An IOException on a file that exists is taken to mean the file is open
		/// and is reported in a message box; on a path that does not exist it is rethrown.
		/// </summary>
		public string Excel(FileFlags flags, string nazwaArkusza = "Eksport")
		{
			string zwracanyPlik = null;
			if(ofdExcel.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					SaveExcel(ofdExcel.FileName, nazwaArkusza, flags);
					zwracanyPlik = ofdExcel.FileName;
				} catch(System.IO.IOException) //handles case where file is already open in Excel, so cannot be overwritten
				{
					// sprawdzamy czy plik istnieje .W tym celu trzeba uciąć nazwę pliku i sprawdzić jego uniwersalną ścieżkę:
					if(System.IO.File.Exists(ofdExcel.FileName))
					{
						MessageBox.Show(this, "Nie można zapisac danych: plik, do którego próbujesz zapisać dane jest otwarty. Zamknij plik i spróbuj ponownie", "Nie można zapisać danych", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						throw;
					}
				}
			}
			return zwracanyPlik;
		}

		public string Word()
		{
			return null;
		}

		public bool TestWord()
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Searches from the cell after (row, col) in direction kierunek: first the rest of the
		/// row, then each next row from its first or last column, until it finds a visible editable
		/// cell or runs out of data rows. With Cols.Fixed 1 and 4 columns, going forward from (3,
		/// 3) tries column 4, which is out of range, then row 4 from column 1. row and col change
		/// even when false is returned, so callers use them only on true.
		/// </summary>
		private bool ZnajdzKolejnaKolumne(ref int row, ref int col, int kierunek)
		{
			Column result = null;
			col = col + kierunek;
			while(row < this.Rows.Count && row >= Rows.Fixed)
			{
				// On the last row with AllowAddNew, OnBeforeAddRow is raised, and cancelling it
				// ends the search there.
				if(row == Rows.Count - 1 && AllowAddNew)
				{
					var arg = new RowColEventArgs(row, this.Cols.Fixed);
					this.OnBeforeAddRow(arg);
					if(arg.Cancel)
						break;
				}
				while(col < this.Cols.Count && col >= Cols.Fixed)
				{
					var kol = Cols[col];
					if(kol.Visible)
					{
						if(TestujEdycjePrzezZdarzenie(row, col))
						{
							result = kol; break;
						}
					}
					col = col + kierunek;
				}
				if(result != null)
				{
					break;
				}
				row = row + kierunek;
				if(kierunek == 1)
				{
					col = this.Cols.Fixed;
				}
				else
				{
					col = this.Cols.Count - 1;
				}
			}
			return result != null;
		}

		private bool TestujEdycjePrzezZdarzenie(int row, int col)
		{
			// A cell is editable only when both the grid and its column allow editing; a
			// TestujMozliwoscEdycjiDlaTabulacji handler can still refuse it.
			bool result = AllowEditing && Cols[col].AllowEditing;
			if(result && TestujMozliwoscEdycjiDlaTabulacji != null)
			{
				var args = new RowColEventArgs(row, col);
				TestujMozliwoscEdycjiDlaTabulacji(this, args);
				result = !args.Cancel;
			}
			return result;
		}

		/// <summary>
		/// Procedura ma za zadanie dodać automatyczne sortowanie podsumowania w przypadku, gdy zmieniamy indeks sortowania z kolumn grupowania podsumowania.
		/// </summary>
		/// <param name="aggType">do okreslenia rodzaju podsumowania</param>
		/// <param name="level">okreslenie poziomu podsumowania</param>
		/// <param name="groupOn">na jakiej kolumnie bedzie sie odbywalo podsumowanie</param>
		/// <param name="totalOn">na jakim kryterium srortowane</param>
		public void Subtotal(C1.Win.C1FlexGrid.AggregateEnum aggType, int level, int groupOn, int totalOn)
		{
			// Records the group column name once before calling the base, so AfterSort keeps
			// sorting by it.
			if(!kolumnyGrupowania.Contains(this.Cols[groupOn].Name))
			{
				kolumnyGrupowania.Add(this.Cols[groupOn].Name);
			}

			base.Subtotal(aggType, level, groupOn, totalOn);
		}
		/// <summary>
		/// Procedura ma za zadanie dodać automatyczne sortowanie podsumowania w przypadku, gdy zmieniamy indeks sortowania z kolumn grupowania podsumowania.
		/// </summary>
		/// <param name="aggType">do okreslenia rodzaju podsumowania</param>
		/// <param name="level">okreslenie poziomu podsumowania</param>
		/// <param name="groupOn">na jakiej kolumnie bedzie sie odbywalo podsumowanie</param>
		/// <param name="totalOn">na jakim kryterium srortowane</param>
		public void Subtotal(C1.Win.C1FlexGrid.AggregateEnum aggType, int level, int groupOn, int totalOn, string caption)
		{
			// The groupOn >= 0 check lets a negative groupOn reach the base call without indexing
			// Cols.
			if(groupOn >= 0 && !kolumnyGrupowania.Contains(this.Cols[groupOn].Name))
			{
				kolumnyGrupowania.Add(this.Cols[groupOn].Name);
			}

			base.Subtotal(aggType, level, groupOn, totalOn, caption);
		}

		/// <summary>
		/// Names of columns whose zero values are drawn blank. Array.BinarySearch needs the array
		/// sorted with the default string comparer.
		/// </summary>
		private string[] kolumnyUkryjZera;

		#region Owner Draw for hiding values
		protected override void OnOwnerDrawCell(OwnerDrawCellEventArgs e)
		{
			// Rows at or above the filter row are drawn unchanged. Only the drawn text changes:
			// text that parses as decimal zero in the current culture, such as "0", shows empty,
			// while the cell value stays in the grid.
			if(kolumnyUkryjZera != null && e.Row > filterRow.RowNumber)
			{
				C1.Win.C1FlexGrid.Column column = this.Cols[e.Col];
				if(Array.BinarySearch(kolumnyUkryjZera, column.Name) >= 0)
				{
					decimal d;
					if(decimal.TryParse(e.Text, out d))
					{
						if(d == decimal.Zero)
						{
							//If the answer is 0 then we replace it with a blank string
							e.Text = string.Empty;
						}
					}
				}
			}
			base.OnOwnerDrawCell(e);
		}

		#endregion
		#region obsluga tabulacji po konkretnych komorkach
		protected override void OnBeforeEdit(RowColEventArgs e)
		{
			// Every edit attempt that reaches OnBeforeEdit is cancelled unless
			// TestujEdycjePrzezZdarzenie allows it. The base handler, and so BeforeEdit
			// subscribers, run only for allowed cells.
			if(!TestujEdycjePrzezZdarzenie(e.Row, e.Col))
			{
				e.Cancel = true;
			}
			else
			{
				base.OnBeforeEdit(e);
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Cell labels are turned off through the thread-aware ShowCellLabels setter before
				// the base dispose, but only on the UI thread. Any failure is ignored so disposal
				// goes on.
				if(!this.InvokeRequired)
				{
					this.ShowCellLabels = false;
				}
			} catch { }
			base.Dispose(disposing);
		}

		private void InfraFlexGrid_DoubleClick(object sender, EventArgs e)
		{
			if(this.DoubleClickAkceptujeOkno)
			{
				var parentForm = this.FindForm();
				if(parentForm != null && parentForm.AcceptButton != null)
				{
					// Odhaczamy sobie wywołanie acceptButtona tylko dlatego, że taka metoda jest dedykowana public
					parentForm.Invoke(new Action(() =>
					{
						parentForm.AcceptButton.PerformClick();
					}));
				}
			}
		}


		#region Hack akceptacji poziomu kontrolki wplywajacej na acceptbutton

		/// <summary>
		/// Invisible control with zero size that stays in the form's controls while a grid edits.
		/// It holds the form's AcceptButton, its CancelButton and that button's DialogResult so
		/// they can be given back.
		/// </summary>
		private class FlexGridWylaczenieAcceptButton : Control
		{
			/// <summary>
			/// The grid that took the buttons; LeaveEdit compares itself against it.
			/// </summary>
			public Control _kontrolkaWylaczajaca;
			public IButtonControl _formAcceptButton;
			public IButtonControl _formCancelButton;
			public DialogResult _formCancelButtonDialogResult;

			public FlexGridWylaczenieAcceptButton()
				: base()
			{
				this.Size = new System.Drawing.Size(0, 0);
				this.Location = new System.Drawing.Point(0, 0);
				this.Visible = false;
			}

			/// <summary>
			/// Clears AcceptButton so that Enter does not confirm the form during editing.
			/// CancelButton is replaced by a throwaway Button tagged "TMPBUTTON" whose DialogResult
			/// is None, and the original button's DialogResult is also set to None; the saved
			/// DialogResult is given back later.
			/// </summary>
			public void ZatrzymajAcceptButton(Form forma, Control kontrolkaZatrzymujaca)
			{
				_kontrolkaWylaczajaca = kontrolkaZatrzymujaca;
				if(forma.AcceptButton != null)
				{
					_formAcceptButton = forma.AcceptButton;
					forma.AcceptButton = null;
				}
				if(forma.CancelButton != null)
				{
					_formCancelButton = forma.CancelButton;
					_formCancelButtonDialogResult = forma.CancelButton.DialogResult;
					forma.CancelButton.DialogResult = DialogResult.None;
					var tmpCancelButton = new Button();
					tmpCancelButton.Tag = "TMPBUTTON";
					forma.CancelButton = tmpCancelButton;
					tmpCancelButton.DialogResult = DialogResult.None;
				}
			}

			/// <summary>
			/// Gives back only what was saved. The temporary Button is recognized by its tag and
			/// disposed before the original CancelButton and its DialogResult return.
			/// </summary>
			public void WznowAcceptButton(Form forma, Control kontrolkaWznawiajaca)
			{
				if(_formAcceptButton != null)
				{
					forma.AcceptButton = _formAcceptButton;
				}
				if(_formCancelButton != null)
				{
					if(forma.CancelButton != null)
					{
						var btn = (forma.CancelButton as Control);
						if(btn.Tag as string == "TMPBUTTON")
						{
							forma.CancelButton = null;
							btn.Dispose();
						}
					}
					forma.CancelButton = _formCancelButton;
					forma.CancelButton.DialogResult = _formCancelButtonDialogResult;
				}
			}
		}

		#endregion
	}
}
