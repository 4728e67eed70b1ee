/*
 * Shows one statement document in a tabbed window. LoadDataIntoView deserializes the presenter's
 * document into a JednostkaMala object held in data, and each tab's grid or user control is filled
 * from one part of that object. Each grid offers a set of DataMode variants. Its SetGridData
 * handler compares the variant the object implies with the one selected; when they differ, it
 * replaces that part with a new empty object of the selected type and then refills the grid.
 * Saving, OK and a confirmed close all write the intro data back, serialize data into the
 * presenter's document and call presenter.Save. Print, Excel export and sign are refused while
 * ShowNoLicenseText is set, and AttatchPresenter must run before the Load event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Entities;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDMALA_ZL_1;
using Calrivio.Presentation.Module.PreviewPres.Common;
namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMALA_ZL_1
{
	/// <summary>
	/// Okno Sprawozdania jednostki małej
	/// </summary>
	[FinancialStatementFormViewAttribute("SFJMAZ (1)", "1-0E")]
	public class StatementForm : Form, IFinancialStatementPreviewView, ISplashSupportView
	{
		#region Konstruktor i zmienne
		//dane
		private JednostkaMala data;
		/// <summary>
		/// Built in LoadDataIntoView from the document's FormType; every conversion between data
		/// and grid rows, column captions and print data goes through it, so it is null until
		/// loading gets past deserialization.
		/// </summary>
		private FormService2 formService = null;

		/// <summary>
		/// Set only through AttatchPresenter; LoadDataIntoView dereferences it without a check, so
		/// it must be attached before the form loads.
		/// </summary>
		private IFinancialStatementPreviewPres presenter = null;

		//stan okna
		private bool windowInitialized;
		/// <summary>
		/// Set by the OK and Cancel handlers just before Close so that StatementForm_FormClosing
		/// skips its save prompt; a close through the window's (x) leaves it false.
		/// </summary>
		private bool windowClosing;

		//definicje dostępnych trybów danych grid
		private DataMode modeBrak = new DataMode("Brak", true);
		/// <summary>
		/// The SetGridData handlers test the selected mode against these instances with ==, so the
		/// same objects passed to SetModes must be used; modeBrak is shared by four grids as their
		/// "none" choice.
		/// </summary>
		private DataMode modeBilansMala = new DataMode("Bilans jednostka mała");
		private DataMode modeBilansInna = new DataMode("Bilans jednostka inna");

		/// <summary>
		/// The four RZiS modes combine the two holder types (Mala, Inna) with the two inner Item
		/// types (Kalk, Por), and GetRZiSModeFromObject maps an object back to one of them.
		/// </summary>
		private DataMode modeRZiSMalaKalk = new DataMode("Rachunek zysków i strat jednostka mała - kalkulacyjny");
		private DataMode modeRZiSMalaPor = new DataMode("Rachunek zysków i strat jednostka mała - porównawczy");
		private DataMode modeRZiSInnaKalk = new DataMode("Rachunek zysków i strat jednostka inna - kalkulacyjny");
		private DataMode modeRZiSInnaPor = new DataMode("Rachunek zysków i strat jednostka inna - porównawczy");

		private DataMode modeZestZmian = new DataMode("Zestawienie zmian w kapitale");

		/// <summary>
		/// Chosen by the type of RachPrzeplywowJednostkaInna.Item: the Posr type maps to
		/// modePrzepPosr, any other value to modePrzepBezp.
		/// </summary>
		private DataMode modePrzepPosr = new DataMode("Metoda pośrednia");
		private DataMode modePrzepBezp = new DataMode("Metoda bezpośrednia");

		/// <summary>
		/// Selected only when Item3 carries a non-null
		/// InformacjaDodatkowaDotyczacaPodatkuDochodowego.
		/// </summary>
		private DataMode modeInfDodPodatekDochodowyMala = new DataMode("Informacja dodatkowa dotyczaca podatku dochodowego");
		
		public StatementForm()
		{
			InitializeComponent();

			// Editing is on by default; the caller may turn it off before Load, and
			// LoadDataIntoView then makes the controls read-only.
			this.EditEnabled = true;
			this.DialogResult = DialogResult.None;
		}
		#endregion

		#region Właściwości z IFinancialStatementPreviewView
		public bool EditEnabled { get; set; }
		public bool ShowAdditionalInfo { get; set; }		
		public bool ShowBottomButtonsPanel { get; set; }
		public bool ShowToolStrip { get; set; }

		public bool ShowNoLicenseText { get; set; }
		private string noLicenseText;
		/// <summary>
		/// The setter also pushes the text into the warning label at once; LoadDataIntoView copies
		/// it to the label again, so the stored value still reaches the label if this assignment
		/// throws.
		/// </summary>
		public string NoLicnseText
		{
			get { return noLicenseText; }
			set
			{
				noLicenseText = value;
				try
				{
					lblNoLicenseInformation.Text = noLicenseText;
				}
				catch { }
			}
		}

		public string Comment { get; set; }
		public string FinancialStatementName { get; set; }
		#endregion        

		//Wyświetla message box
		public DialogResult ShowMessage(string message, string title, MessageType type)
		{
			// Default icon and buttons, used unchanged for any MessageType value not listed in the
			// switch.
			MessageBoxIcon icon = MessageBoxIcon.None;
			MessageBoxButtons buttons = MessageBoxButtons.OK;

			switch (type)
			{
				case MessageType.Info: icon = MessageBoxIcon.Asterisk; break;
				case MessageType.Warning: icon = MessageBoxIcon.Exclamation; break;
				case MessageType.Error: icon = MessageBoxIcon.Stop; break;
				// Question is the only type that offers Yes/No, so callers should compare its
				// result with DialogResult.Yes; every other type returns OK.
				case MessageType.Question: icon = MessageBoxIcon.Question; buttons = MessageBoxButtons.YesNo; break;
			}

			return MessageBox.Show(message, title, buttons, icon);
		}

		//metoda łącząca
		public void AttatchPresenter(IFinancialStatementPreviewPres presenter)
		{
			// Only stores the reference; nothing is loaded until the Load event runs
			// LoadDataIntoView.
			this.presenter = presenter;
		}
		
		//zapisuje do Excela dostarczony datagrid - zakłada że wybrany jest tryb i zbiór danych (ten grid to srpawdza)
		private void SaveToExcel(string fileName, UcDataGrid dataGrid)
		{
			// A grid whose mode is the empty one (e.g. modeBrak) exports nothing.
			if (!dataGrid.CurrentMode.IsEmpty)
			{
				// The grid is tried first as a balance-style grid and then as an
				// additional-information grid; the sheet is named after the mode's description, so
				// each exported part gets its own sheet name in the same file.
				UcGridBilans bilans = dataGrid.DataGridAsBilans;
				if (bilans != null)
				{
					bilans.ExcelSheetName = dataGrid.CurrentMode.Description;
					bilans.SaveToExcel(fileName);
					return;
				}

				UcGirdInformacjaDodatkowa infoDod = dataGrid.DataGridAsInformacjaDodatkowa;
				if (infoDod != null)
				{
					infoDod.ExcelSheetName = dataGrid.CurrentMode.Description;
					infoDod.SaveToExcel(fileName);
				}
			}
		}

		/// <summary>
		/// Overload for the tax-information grid, called with the UcGirdInformacjaDodatkowa that
		/// the grid exposes, using a fixed sheet name instead of the mode description.
		/// </summary>
		private void SaveToExcel(string fileName, UcGirdInformacjaDodatkowa grid)
		{
			grid.ExcelSheetName = "Informacja o podatku dochodowym";
			grid.SaveToExcel(fileName);
		}

		//pobiera listę kontrolek, w którym są dane niewłaściwe
		public string[] GetInvalidControlsDescription()
		{
			// Collects messages from the intro tab, the explanations tab and, when a
			// tax-information mode is selected, the tax grid; an empty array means no control
			// reported a problem.
			List<string> erros = new List<string>();

			//wprowadzenie
			erros.AddRange(this.ucWprowadzenie1.GetInvalidControlsDescription());

			//wspólne 
			erros.AddRange(this.ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(formService));

			//informacja dodatkowa o podatku
			if (ucDataGirdInformacjaDodatkowa.CurrentMode != modeBrak)
			{
				erros.AddRange(ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.GetInvalidDataErrorDescription());
			}

			return erros.ToArray();
		}

		private void RefreshInformacjaDodatkowaObjasnienia()
		{
			// Casts Item3 directly, so it relies on LoadDataIntoView having made Item3 a
			// JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala first.
			this.ucInformacjaDodatkowaZalaczniki1.SetData(this.formService.GetObjectAsInformacjaDodatkowaObjasnieniaRows(((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).DodatkoweInformacjeIObjasnienia));
		}

		//aktualizuje nagłówki kolumn kwot w siatkach bilans i innych na podstawie dat z nagłówka
		private void UpdateGridColumnCaptions()
		{
			// Skips the update while either header date is still unset (DateTime.MinValue), for
			// example before SetData on the header has run.
			if (ucNaglowek1.DataOd.Date == DateTime.MinValue || ucNaglowek1.DataDo.Date == DateTime.MinValue) return;

			try
			{
				string kwotaACaption, kwotaBCaption, rziskwotaACaption, rziskwotaBCaption;
				// The service derives two caption pairs from the period: the first pair is used by
				// the Bilans grid and the second by the RZiS, capital-change and cash-flow grids.
				this.formService.GetColumnCaptions(ucNaglowek1.DataOd.Date, ucNaglowek1.DataDo.Date, out kwotaACaption, out kwotaBCaption, out rziskwotaACaption, out rziskwotaBCaption);

				ucDataGridBilans.DataGridAsBilans.KwotaACaption = kwotaACaption;
				ucDataGridBilans.DataGridAsBilans.KwotaBCaption = kwotaBCaption;
				// All four grids also show a third amount column with a fixed caption.
				ucDataGridBilans.DataGridAsBilans.KwotaB1Visible = true;
				ucDataGridBilans.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

				ucDataGridRZiS.DataGridAsBilans.KwotaACaption = rziskwotaACaption;
				ucDataGridRZiS.DataGridAsBilans.KwotaBCaption = rziskwotaBCaption;
				ucDataGridRZiS.DataGridAsBilans.KwotaB1Visible = true;
				ucDataGridRZiS.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

				ucDataGridZestZmianWKap.DataGridAsBilans.KwotaACaption = rziskwotaACaption;
				ucDataGridZestZmianWKap.DataGridAsBilans.KwotaBCaption = rziskwotaBCaption;
				ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Visible = true;
				ucDataGridZestZmianWKap.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";

				ucDataGridRachPrzep.DataGridAsBilans.KwotaACaption = rziskwotaACaption;
				ucDataGridRachPrzep.DataGridAsBilans.KwotaBCaption = rziskwotaBCaption;
				ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Visible = true;
				ucDataGridRachPrzep.DataGridAsBilans.KwotaB1Caption = "Przekszt. dane porównawcze za porzedni okres";
			}
			catch
			{ }
		}
		/// <summary>
		/// Called once from StatementForm_Load. It applies licence and read-only settings,
		/// deserializes the document, then fills each tab in a fixed order. Any exception from step
		/// 4 on is reported in one message box and stops loading at that point, so later tabs stay
		/// unfilled.
		/// </summary>
		public void LoadDataIntoView()
		{
			//1. ustawiania informacji o licencji
			this.lblNoLicenseInformation.Text = this.NoLicnseText;
			// Makes the no-licence notice bold; whether it is shown depends only on
			// ShowNoLicenseText.
			this.lblNoLicenseInformation.Font = new Font(lblNoLicenseInformation.Font, FontStyle.Bold);
			this.pnlNoLicenseComment.Visible = this.ShowNoLicenseText;

			//2. tryb zapisu - wszsytkie kontrolki "only read"
			if (!this.EditEnabled)
			{
				// Read-only mode locks every control, then re-enables the attachment button and
				// the toolbar actions. OK and Save are hidden, so closing in this mode never
				// prompts to save (FormClosing checks EditEnabled).
				Tools.AllControlsReadOnly(this);
				this.ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = true;

				this.btnOK.Enabled = false;
				this.btnOK.Visible = false;
				this.btnSave.Enabled = false;
				this.btnSave.Visible = false;

				//drukuj zawsze
				this.btnTPrint.Enabled = true;
				this.btnExcel.Enabled = true;
				this.btnSign.Enabled = true;
			}

			//3. pokazywanie elementów interfejsu
			this.pnlButtons.Visible = this.ShowBottomButtonsPanel;
			this.toolStripContainer1.TopToolStripPanelVisible = this.ShowToolStrip; // tylko w oknie podglądu takie coś jest potrzebne

			try
			{
				//4. wczytaj bieżące dane sprawozdania z FinancialStatementForm do struktury data (formv2)
				this.data = (JednostkaMala)this.presenter.FinancialStatementForm.DeserializeDocumentToObject();
				this.formService = new FormService2(this.presenter.FinancialStatementForm.FormType);

				//5. wczytaj informacje poza właściwym sprawozdaniem - w tym zakładka naglowek jeżeli ShowAdditionalInfo
				IFinancialStatementForm fr = presenter.FinancialStatementForm;
				// Missing dates in the document fall back to today, so the header never holds
				// MinValue after this call and UpdateGridColumnCaptions will not return early.
				this.ucNaglowek1.SetData(fr.DateFrom.GetValueOrDefault(DateTime.Today), fr.DateTo.GetValueOrDefault(DateTime.Today), fr.DateCreated.GetValueOrDefault(DateTime.Today), fr.CustomName, "Sprawozdanie finansowe" + Environment.NewLine + "jednostka mała w złotych", fr.FormSystemCode + " (wersja " + fr.SchemaVersion + ")");
				if (this.ShowAdditionalInfo)
				{
					// Failure to load the extra header data is ignored, so the rest of the window
					// still loads.
					try
					{
						this.ucNaglowek1.SetAdditionalData(this.presenter.FinancialStatement, fr);
					}
					catch { }
				}

				//6. wczytaj zbiory dancyh do specyficznych tabów 
				//6.1 wprowadzenie
				this.ucWprowadzenie1.SetData(this.data, this.formService);

				//6.2 definicje danych dla bilansu
				ucDataGridBilans.SetModes(new DataMode[] { modeBilansMala, modeBilansInna });
				// Setting CurrentMode raises SetGridData only when the mode changes, so the handler
				// is called here too; data and formService must already be assigned. The mode is
				// taken from the loaded object, and the argument is used only when that part is
				// missing.
				ucDataGridBilans.CurrentMode = GetBilansModeFromObject(modeBilansMala);
				ucDataGridBilans_SetGridData(ucDataGridBilans, EventArgs.Empty);

				//6.3 definicje danych dla RZIS
				ucDataGridRZiS.SetModes(new DataMode[] { modeRZiSMalaKalk, modeRZiSMalaPor, modeRZiSInnaKalk, modeRZiSInnaPor });
				// With no Item2 in the object, the fallback modeRZiSMalaKalk is selected and the
				// handler then creates an empty small-unit RZiS with a Kalk item; the Bilans tab
				// behaves the same way with modeBilansMala.
				ucDataGridRZiS.CurrentMode = GetRZiSModeFromObject(modeRZiSMalaKalk);
				ucDataGridRZiS_SetGridData(ucDataGridRZiS, EventArgs.Empty);

				//6.4 definicje danych dla zestzmian w kapitale
				ucDataGridZestZmianWKap.SetModes(new DataMode[] { modeBrak, modeZestZmian });
				// These two parts fall back to modeBrak, so a document without them stays without
				// them after loading.
				ucDataGridZestZmianWKap.CurrentMode = GetZestZmianWKapModeFromObject(modeBrak);
				ucDataGridZestZmianWKap_SetGridData(ucDataGridZestZmianWKap, EventArgs.Empty);

				//6.5 definicje danych dla rachprzepływów
				ucDataGridRachPrzep.SetModes(new DataMode[] { modeBrak, modePrzepPosr, modePrzepBezp });
				ucDataGridRachPrzep.CurrentMode = GetRachPrzepModeFromObject(modeBrak);
				ucDataGridRachPrzep_SetGridData(ucDataGridRachPrzep, EventArgs.Empty);

				//6.6 dane dla informacji dodatkowej
                if (!(this.data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
				    this.data.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
				// Item3 is forced to the small-unit type before the tax and explanation tabs are
				// filled, because their code casts Item3 to that type without a check; any other
				// Item3 value is replaced by an empty object.
				this.ucDataGirdInformacjaDodatkowa.SetModes(new DataMode[] { modeBrak, modeInfDodPodatekDochodowyMala });
				this.ucDataGirdInformacjaDodatkowa.CurrentMode = this.GetInformacjaDodatkowaModeFromObject(modeBrak);
				this.ucDataGirdInformacjaDodatkowa_SetGridData(this.ucDataGirdInformacjaDodatkowa, EventArgs.Empty);

				//6.7 dodatkowe informacje i objaśnienia
				this.RefreshInformacjaDodatkowaObjasnienia();

				// Run last, once the header dates and all grids are in place.
				UpdateGridColumnCaptions();
			}			
			catch (Exception ex)
			{
				MessageBox.Show("Wystąpił błąd podczas ładowania okna. Okno może nie działać poprawnie." + Environment.NewLine + "Szczegłówy błędu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		//przy załadowaniu wczytuje dane, a jeżeli okno jest większe niż ekran roboczy, zmniejsza je i centruje
		private void StatementForm_Load(object sender, EventArgs e)
		{
			// Data is loaded before the size check below and before windowInitialized is set.
			this.LoadDataIntoView();

			//metoda centrująca
			Screen s = Screen.FromControl(this);
            if (s != null)
            {
                Rectangle r = s.WorkingArea;
                
                Form frm = this.FindForm();
                // Example: a 984×800 form on a 1280×720 working area becomes 984×720, placed at
                // ((1280−984)/2, 0) = (148, 0); a form that already fits keeps its size and
                // position.
                Size sz = frm.Size;
                // jezeli rozmiary ekranu robocznego sa mniejsze niz rozmiarow formularza to zmniejsz go
                if (sz.Width > r.Width || sz.Height > r.Height)
                {
                    sz = new Size(Math.Min(sz.Width, r.Width), Math.Min(sz.Height, r.Height));
                    frm.Size = sz;
                    //zcentruj
                    frm.Location = new Point((r.Width - sz.Width) / 2, (r.Height - sz.Height) / 2);
                }
            }            

			//trzeba ustawić w tym momencie
			this.windowInitialized = true;
		}

		//zdarzenie zmina daty od do spowoduje odświeżenie siatek bilans i inn
		private void ucNaglowek1_DataOdDataDoChanged(object sender, EventArgs e)
		{
			// Raised by the header control when either period date changes, so the amount column
			// captions follow the new period.
			this.UpdateGridColumnCaptions();
		}

		#region Obsługa Tabów
		//Tab bilans - przypisanie aktualnego traybu dla obiektu
		private DataMode GetBilansModeFromObject(DataMode modeIfNull)
		{
			// Maps the Item1 type to a mode; any other value, including null, yields the caller's
			// fallback, which lets the handler tell "no matching mode" apart.
			if (this.data.Item1 is BilansJednostkaMala)
				return modeBilansMala;
			else if (this.data.Item1 is BilansJednostkaInna)
				return modeBilansInna;
			else
				return modeIfNull;
		}

		/// <summary>
		/// Also called directly from LoadDataIntoView. Example: Item1 holds a BilansJednostkaMala
		/// and the user picks modeBilansInna; the modes differ, so Item1 becomes a new empty
		/// BilansJednostkaInna and the earlier values are dropped from data.
		/// </summary>
		private void ucDataGridBilans_SetGridData(object sender, EventArgs e)
		{
			DataMode currentMode = ucDataGridBilans.CurrentMode;
			// Passing null as the fallback means an empty Item1 never matches a selected mode, so
			// a fresh object is created for it.
			if (this.GetBilansModeFromObject(null) != currentMode)
			{
				if (currentMode == null || currentMode.IsEmpty)
					this.data.Item1 = null;
				else if (currentMode == this.modeBilansMala)
					this.data.Item1 = new BilansJednostkaMala();
				else if (currentMode == this.modeBilansInna)
					this.data.Item1 = new BilansJednostkaInna();
			}

			//metoda uogólniona - wczytuje z Object[] do datagrid
			if (this.data.Item1 != null)
				this.ucDataGridBilans.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.Item1));
		}

		//Tab RZiS
		private DataMode GetRZiSModeFromObject(DataMode modeIfNull)
		{
			// For either holder type, an inner Item that is not the Kalk type (null included) is
			// reported as the Por mode.
			if (this.data.Item2 is RZiSJednostkaMala)
				if (((RZiSJednostkaMala)this.data.Item2).Item is RZiSJednostkaMalaRZiSKalk)
					return modeRZiSMalaKalk;
				else
					return modeRZiSMalaPor;
			else if (this.data.Item2 is RZiSJednostkaInna)
				if (((RZiSJednostkaInna)this.data.Item2).Item is RZiSJednostkaInnaRZiSKalk)
					return modeRZiSInnaKalk;
				else
					return modeRZiSInnaPor;
			else
				return modeIfNull;
		}

		/// <summary>
		/// Also called directly from LoadDataIntoView. A mode change replaces Item2 with a new
		/// holder whose Item is a new, empty object of the matching Kalk or Por type.
		/// </summary>
		private void ucDataGridRZiS_SetGridData(object sender, EventArgs e)
		{
			DataMode currentMode = ucDataGridRZiS.CurrentMode;
			if (this.GetRZiSModeFromObject(null) != currentMode)
			{
				//ustawiam Item zgodnie z wybranym trybem
				if (currentMode == null || currentMode.IsEmpty)
					this.data.Item2 = null;
				if (currentMode == this.modeRZiSMalaKalk)
				{
					RZiSJednostkaMala jMala = new RZiSJednostkaMala();
					jMala.Item = new RZiSJednostkaMalaRZiSKalk();
					this.data.Item2 = jMala;
				}
				else if (currentMode == this.modeRZiSMalaPor)
				{
					RZiSJednostkaMala jMala = new RZiSJednostkaMala();
					jMala.Item = new RZiSJednostkaMalaRZiSPor();
					this.data.Item2 = jMala;
				}
				else if (currentMode == this.modeRZiSInnaKalk)
				{
					RZiSJednostkaInna jInna = new RZiSJednostkaInna();
					jInna.Item = new RZiSJednostkaInnaRZiSKalk();
					this.data.Item2 = jInna;
				}
				else if (currentMode == this.modeRZiSInnaPor)
				{
					RZiSJednostkaInna jInna = new RZiSJednostkaInna();
					jInna.Item = new RZiSJednostkaInnaRZiSPor();
					this.data.Item2 = jInna;
				}
			}

			//metoda uogólniona
			if (this.data.Item2 != null)
				ucDataGridRZiS.DataGridAsBilans.SetData(this.formService.GetObjectPropertyAsBilansRows(this.data.Item2, "Item"));
		}

		//Tab zestawienie zmian w kapitale
		private DataMode GetZestZmianWKapModeFromObject(DataMode modeIfNull)
		{
			// Presence of the part alone decides the mode, since this part has a single variant.
			if (this.data.ZestZmianWKapitaleJednostkaInna != null)
				return modeZestZmian;
			else
				return modeIfNull;
		}

		/// <summary>
		/// Also called directly from LoadDataIntoView; selecting modeBrak removes the part from
		/// data, and selecting modeZestZmian on an empty part creates a new empty one.
		/// </summary>
		private void ucDataGridZestZmianWKap_SetGridData(object sender, EventArgs e)
		{
			DataMode currentMode = ucDataGridZestZmianWKap.CurrentMode;
			if (this.GetZestZmianWKapModeFromObject(modeBrak) != currentMode)
			{
				if (currentMode == null || currentMode.IsEmpty)
					this.data.ZestZmianWKapitaleJednostkaInna = null;
				else
					this.data.ZestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
			}

			//metoda uogólniona
			if (this.data.ZestZmianWKapitaleJednostkaInna != null)
				ucDataGridZestZmianWKap.DataGridAsBilans.SetData(this.formService.GetObjectAsBilansRows(this.data.ZestZmianWKapitaleJednostkaInna));
		}

		//Tab Rachunek przepływów
		private DataMode GetRachPrzepModeFromObject(DataMode modeIfNull)
		{
			// Any Item that is not the Posr type, including a null Item, maps to modePrzepBezp.
			if (this.data.RachPrzeplywowJednostkaInna != null)
				if (this.data.RachPrzeplywowJednostkaInna.Item is RachPrzeplywowJednostkaInnaPrzeplywyPosr)
					return modePrzepPosr;
				else
					return modePrzepBezp;
			else
				return modeIfNull;
		}

		/// <summary>
		/// Also called directly from LoadDataIntoView; any non-empty mode other than modePrzepPosr
		/// builds the Bezp variant.
		/// </summary>
		private void ucDataGridRachPrzep_SetGridData(object sender, EventArgs e)
		{
			DataMode currentMode = ucDataGridRachPrzep.CurrentMode;
			if (this.GetRachPrzepModeFromObject(modeBrak) != currentMode)
			{
				//jak powyzej, dpoasowanie obiektu do żądańma, wykorzytanie wirtualnego inputa Item
				if (currentMode == null || currentMode.IsEmpty)
					this.data.RachPrzeplywowJednostkaInna = null;
				else if (currentMode == modePrzepPosr)
				{
					RachPrzeplywowJednostkaInna rp = new RachPrzeplywowJednostkaInna();
					rp.Item = new RachPrzeplywowJednostkaInnaPrzeplywyPosr();
					this.data.RachPrzeplywowJednostkaInna = rp;
				}
				else
				{
					RachPrzeplywowJednostkaInna rp = new RachPrzeplywowJednostkaInna();
					rp.Item = new RachPrzeplywowJednostkaInnaPrzeplywyBezp();
					this.data.RachPrzeplywowJednostkaInna = rp;
				}
			}

			//metoda uogólniona
			if (this.data.RachPrzeplywowJednostkaInna != null && this.data.RachPrzeplywowJednostkaInna.Item != null)
				ucDataGridRachPrzep.DataGridAsBilans.SetData(this.formService.GetObjectPropertyAsBilansRows(this.data.RachPrzeplywowJednostkaInna, "Item"));
		}
		
		//tab informacji dodatkowej
		private DataMode GetInformacjaDodatkowaModeFromObject(DataMode modeIfNull)
		{
			// Returns the tax mode only when Item3 is the small-unit type and its tax part is set;
			// in every other case it returns the fallback.
			if (this.data.Item3 != null)
				if (this.data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
					if (((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
						return this.modeInfDodPodatekDochodowyMala;
					else
						return modeIfNull;
				else
					return modeIfNull;
			else
				return modeIfNull;
		}

		/// <summary>
		/// Also called directly from LoadDataIntoView. Selecting the empty mode clears only the tax
		/// part and keeps Item3, so the explanations array survives. Selecting the tax mode puts a
		/// new empty tax object into Item3.
		/// </summary>
		private void ucDataGirdInformacjaDodatkowa_SetGridData(object sender, EventArgs e)
		{
			DataMode currentMode = ucDataGirdInformacjaDodatkowa.CurrentMode;
			if (this.GetInformacjaDodatkowaModeFromObject(modeBrak) != currentMode)
			{
				if (currentMode == null || currentMode.IsEmpty)
				{
					if (this.data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)
						((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = null;
					else
						this.data.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
				}
				else
				{
					if (!(this.data.Item3 is JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))
						this.data.Item3 = new JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
					TInformacjaDodatkowaDotyczacaPodatkuDochodowego inf = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
					((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego = inf;
				}
			}
			//wypełnia datagrid
			if (((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego != null)
				this.ucDataGirdInformacjaDodatkowa.DataGridAsInformacjaDodatkowa.SetData(this.formService.GetInformacjaDodatkowaAsRows(((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).InformacjaDodatkowaDotyczacaPodatkuDochodowego));
		}

		//dodanie pliku/objaśnienia
		private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
		{
			// The array is copied into a larger one on every add. Example: with 2 entries, Resize
			// yields length 3 and the new entry goes to index 2; with none, a one-element array is
			// created.
			TInformacjaDodatkowa[] objs = ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).DodatkoweInformacjeIObjasnienia;
			if (objs == null)
				objs = new TInformacjaDodatkowa[1];
			else
				Array.Resize(ref objs, objs.Length + 1);

			TInformacjaDodatkowa inf = new TInformacjaDodatkowa();
			inf.Opis = e.TrescOjbasnienia;
			// An entry without a file keeps Plik null and holds only the description text.
			if (e.PlikZalacznika != null)
			{
				inf.Plik = new TZalacznik();
				inf.Plik.Zawartosc = e.PlikZalacznika;
				inf.Plik.Nazwa = e.NazwaPlikuZalacznika;
			}

			objs[objs.Length - 1] = inf;
			((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).DodatkoweInformacjeIObjasnienia = objs;
			// The explanations control is refilled from the updated array after every add or
			// remove.
			this.RefreshInformacjaDodatkowaObjasnienia();
		}

		//usuwanie obiektu
		private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
		{
			TInformacjaDodatkowa[] objs = ((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).DodatkoweInformacjeIObjasnienia;
			int index;
			// The entry is found by reference to the row's data object; when it is not found, the
			// array is left as it is and the list is still refreshed.
			if ((index = Array.IndexOf<object>(objs, e.Obiekt.ObiektDanych)) >= 0)
			{
				// Example: 4 entries, index 1: element 0 is copied, then 4−1−1 = 2 elements from
				// index 2 go to positions 1 and 2, giving 3 entries.
				TInformacjaDodatkowa[] newInfo = new TInformacjaDodatkowa[objs.Length - 1];
				//skopiuj elementy przed pozycją index
				Array.Copy(objs, 0, newInfo, 0, index);
				// skopiuj (End - index) elementów z pozycji index + 1 (pomijam index)
				Array.Copy(objs, index+1, newInfo, index, objs.Length - index - 1);
				((JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)this.data.Item3).DodatkoweInformacjeIObjasnienia = newInfo;
			}			
			this.RefreshInformacjaDodatkowaObjasnienia();
		}
		#endregion

		#region Obsługa przycisków
		//zamykanie okna przez (x) - zapytanie o zapis, jeżeli okno nie jest zamykane przyciskiem OK lub Anuluj
		private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Prompts only when the close did not come from OK or Cancel and editing is enabled;
			// answering No closes without saving.
			if (!this.windowClosing && this.EditEnabled)
			{
				DialogResult result = MessageBox.Show("Czy zapisać zmiany?", "Zamykanie edycji sprawozdania finansowego", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (result == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
				else if (result == DialogResult.Yes || result == DialogResult.OK)
				{
					// Same save sequence as btnSave and btnOK: intro data into data, name into the
					// document, serialize, then Save(true).
					this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd, this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);
					this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
					this.presenter.FinancialStatementForm.SerializeObjectToDocument(data);
					// If saving fails the close is cancelled, so the user stays in the window with
					// the edits intact.
					if (!this.presenter.Save(true))
					{
						e.Cancel = true;
						return;
					}
					this.DialogResult = DialogResult.OK;
				}
			}
		}

		//button drukuj na pasku narzędzi - wymaga licencji
		private void btnTPrint_Click(object sender, EventArgs e)
		{
			// The toolbar actions check the licence flag first; with no licence only a message is
			// shown.
			if (this.ShowNoLicenseText)
			{
				this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Info);
				return;
			}

			this.btnPrint_Click(sender, e);
		}

		//button drukuj
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				//zapisuje objekt calrivio wprowadzenia
				this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd, this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);
				FinancialStatementData data = this.formService.GetStatementData(this.data);
				// Signatures come from the presenter's current statement, not from the edited
				// object.
				this.presenter.PrintFinancialStatement(data, this.presenter.FinancialStatement.Signatures, this);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Wystąpił błąd przy wydruku sprawozdania: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			if (this.ShowNoLicenseText)
			{
				this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Info);
				return;
			}

			// The suggested file name is the statement's name from the header plus ".xls".
			this.dlgExcel.FileName = this.ucNaglowek1.NazwaSprawozdania + ".xls";
			if (this.dlgExcel.ShowDialog() == DialogResult.OK)
			{
				try
				{
					//export do Excela wszystkich siatek
					this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGridBilans);
					// All five grids are written to the same chosen file, each under its own sheet
					// name; a grid in an empty mode is skipped by SaveToExcel.
					this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGridRZiS);
					this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGridZestZmianWKap);
					this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGridRachPrzep);
					this.SaveToExcel(this.dlgExcel.FileName, this.ucDataGirdInformacjaDodatkowa);

					DialogResult result = MessageBox.Show("Zapisano sprawozdanie do Excela. Czy otworzć plik?", "Eksport do Excela", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (result == DialogResult.Yes || result == DialogResult.OK)
					{
						try
						{
							// On Unix the file is opened through xdg-open with the path in quotes
							// so names with spaces stay one argument; elsewhere the file path is
							// opened directly as a shell document.
							if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + this.dlgExcel.FileName + "\"");
							else System.Diagnostics.Process.Start(this.dlgExcel.FileName);
						}
						catch (Exception ex2)
						{
							// A failure to open the file gets its own message and does not report
							// the export itself as failed.
							MessageBox.Show("Wystąpił błąd przy otwarciu pliku Excel: " + ex2.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Wystąpił błąd przy zapisie sprawozdania do Excela: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
		}

		//button podpisz
		private void btnSign_Click(object sender, EventArgs e)
		{
			if (this.ShowNoLicenseText)
			{
				this.ShowMessage("Ta funkcja wymaga aktywnej licencji.", "Brak licencji", MessageType.Info);
				return;
			}
			// Signing is handed entirely to the presenter; this form passes no data.
			this.presenter.Sign();
		}

		//zapis aktualnych danych do formularza nadrzędnego
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				//zapisuje objekt calrivio wprowadzenia
				this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd, this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);

				//metoda serializuje wszystkie dane do dokumentu
				this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
				// Serialization writes the whole object back into the document; Save(false) is
				// used here and the window stays open.
				this.presenter.FinancialStatementForm.SerializeObjectToDocument(data);
				if (!this.presenter.Save(false))
					System.Windows.Forms.MessageBox.Show("Nie udało się zapisać danych", "Błąd zapisu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		//button ok
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				//zapisuje objekt calrivio wprowadzenia
				this.ucWprowadzenie1.SaveData(this.ucNaglowek1.DataOd, this.ucNaglowek1.DataDo, this.ucNaglowek1.DataSporzadzenia);

				//metoda serializuje ALL data do tak, aby w parent przy DialogResult.OK obiekt fs2 był gotowy
				this.presenter.FinancialStatementForm.CustomName = this.ucNaglowek1.NazwaSprawozdania;
				// Save(true) is used here; on success windowClosing is set first so FormClosing
				// does not ask again, while on failure the window stays open with no message from
				// this handler.
				this.presenter.FinancialStatementForm.SerializeObjectToDocument(data);
				if (this.presenter.Save(true))
				{
					this.windowClosing = true;
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Wystąpił błąd przy zapisanie danych: " + ex.Message, "Bład", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		//button cancel
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.windowClosing = true;  //!!! to jest potrzebne, aby w formClosing nie pytać o zapis przy anulowaniu
			this.Close();
		}

		#endregion

		#region Komponenty formularza
		/// <summary>
		/// Designer-created components; the user controls among them are addressed by the
		/// tab-handling code above, so renaming them requires matching changes there and in
		/// InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TabControl tcTabs;
		private System.Windows.Forms.TabPage tabWprowadzenie;
		private System.Windows.Forms.TabPage tabBilans;
		private System.Windows.Forms.TabPage tabRZiS;
		private System.Windows.Forms.TabPage tabZestZmianWKap;
		private System.Windows.Forms.TabPage tabRachPrzep;
		private System.Windows.Forms.TabPage tabInformacjeDodatkowe;
		private UcWprowadzenie ucWprowadzenie1;
		private System.Windows.Forms.TabPage tabInformacjeDodatkoweZalaczniki;
		private UcInformacjaDodatkowaZalaczniki ucInformacjaDodatkowaZalaczniki1;
		private System.Windows.Forms.TabPage tabNaglowek;
		private UcNaglowek ucNaglowek1;
		private UcDataGrid ucDataGridBilans;
		private UcDataGrid ucDataGridRZiS;
		private UcDataGrid ucDataGridZestZmianWKap;
		private UcDataGrid ucDataGridRachPrzep;
		private UcDataGrid ucDataGirdInformacjaDodatkowa; 
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel pnlNoLicenseComment;
		private System.Windows.Forms.Label lblNoLicenseInformation;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnTPrint;
		private System.Windows.Forms.ToolStripButton btnExcel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnSign;
		private System.Windows.Forms.SaveFileDialog dlgExcel;
		private System.Windows.Forms.Button btnSave;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Standard designer dispose: releases the components container only when called from
			// Dispose rather than from the finalizer.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dlgExcel = new System.Windows.Forms.SaveFileDialog();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlNoLicenseComment = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoLicenseInformation = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabNaglowek = new System.Windows.Forms.TabPage();
            this.ucNaglowek1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcNaglowek();
            this.tabWprowadzenie = new System.Windows.Forms.TabPage();
            this.ucWprowadzenie1 = new Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMALA_ZL_1.UcWprowadzenie();
            this.tabBilans = new System.Windows.Forms.TabPage();
            this.ucDataGridBilans = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabRZiS = new System.Windows.Forms.TabPage();
            this.ucDataGridRZiS = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabZestZmianWKap = new System.Windows.Forms.TabPage();
            this.ucDataGridZestZmianWKap = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabRachPrzep = new System.Windows.Forms.TabPage();
            this.ucDataGridRachPrzep = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabInformacjeDodatkowe = new System.Windows.Forms.TabPage();
            this.ucDataGirdInformacjaDodatkowa = new Calrivio.Presentation.Module.PreviewPres.Common.UcDataGrid();
            this.tabInformacjeDodatkoweZalaczniki = new System.Windows.Forms.TabPage();
            this.ucInformacjaDodatkowaZalaczniki1 = new Calrivio.Presentation.Module.PreviewPres.Common.UcInformacjaDodatkowaZalaczniki();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnTPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSign = new System.Windows.Forms.ToolStripButton();
            this.pnlButtons.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlNoLicenseComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tcTabs.SuspendLayout();
            this.tabNaglowek.SuspendLayout();
            this.tabWprowadzenie.SuspendLayout();
            this.tabBilans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridBilans)).BeginInit();
            this.tabRZiS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRZiS)).BeginInit();
            this.tabZestZmianWKap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridZestZmianWKap)).BeginInit();
            this.tabRachPrzep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGridRachPrzep)).BeginInit();
            this.tabInformacjeDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataGirdInformacjaDodatkowa)).BeginInit();
            this.tabInformacjeDodatkoweZalaczniki.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 724);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(984, 38);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(735, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(816, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(897, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(654, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgExcel
            // 
            this.dlgExcel.FileName = "Sprawozdanie finansowe";
            this.dlgExcel.Filter = "Pliki Excela (*.xls)|*.xls|Wszystkie pliki (*.*)|*.*";
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(984, 699);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(984, 724);
            this.toolStripContainer1.TabIndex = 5;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(984, 699);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlNoLicenseComment, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcTabs, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(968, 683);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // pnlNoLicenseComment
            // 
            this.pnlNoLicenseComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNoLicenseComment.AutoSize = true;
            this.pnlNoLicenseComment.ColumnCount = 2;
            this.pnlNoLicenseComment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlNoLicenseComment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlNoLicenseComment.Controls.Add(this.lblNoLicenseInformation, 1, 0);
            this.pnlNoLicenseComment.Controls.Add(this.pictureBox1, 0, 0);
            this.pnlNoLicenseComment.Location = new System.Drawing.Point(8, 8);
            this.pnlNoLicenseComment.Margin = new System.Windows.Forms.Padding(8);
            this.pnlNoLicenseComment.Name = "pnlNoLicenseComment";
            this.pnlNoLicenseComment.RowCount = 1;
            this.pnlNoLicenseComment.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlNoLicenseComment.Size = new System.Drawing.Size(952, 22);
            this.pnlNoLicenseComment.TabIndex = 7;
            // 
            // lblNoLicenseInformation
            // 
            this.lblNoLicenseInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoLicenseInformation.AutoSize = true;
            this.lblNoLicenseInformation.Location = new System.Drawing.Point(25, 4);
            this.lblNoLicenseInformation.Name = "lblNoLicenseInformation";
            this.lblNoLicenseInformation.Size = new System.Drawing.Size(924, 13);
            this.lblNoLicenseInformation.TabIndex = 0;
            this.lblNoLicenseInformation.Text = "Tutaj tekst o licencji";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::Calrivio.Presentation.Module.Properties.Resources.WarningHS;
			this.pictureBox1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);			
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// tcTabs
			// 
			this.tcTabs.Controls.Add(this.tabNaglowek);
			this.tcTabs.Controls.Add(this.tabWprowadzenie);
			this.tcTabs.Controls.Add(this.tabBilans);
			this.tcTabs.Controls.Add(this.tabRZiS);
			this.tcTabs.Controls.Add(this.tabZestZmianWKap);
			this.tcTabs.Controls.Add(this.tabRachPrzep);
			this.tcTabs.Controls.Add(this.tabInformacjeDodatkowe);
			this.tcTabs.Controls.Add(this.tabInformacjeDodatkoweZalaczniki);
			this.tcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcTabs.Location = new System.Drawing.Point(3, 41);
			this.tcTabs.Name = "tcTabs";
			this.tcTabs.SelectedIndex = 0;
			this.tcTabs.Size = new System.Drawing.Size(962, 639);
			this.tcTabs.TabIndex = 0;
			// 
			// tabNaglowek
			// 
			this.tabNaglowek.AutoScroll = true;
			this.tabNaglowek.Controls.Add(this.ucNaglowek1);
			this.tabNaglowek.Location = new System.Drawing.Point(4, 22);
			this.tabNaglowek.Name = "tabNaglowek";
			this.tabNaglowek.Size = new System.Drawing.Size(954, 613);
			this.tabNaglowek.TabIndex = 7;
			this.tabNaglowek.Text = "Nagłowek";
			this.tabNaglowek.UseVisualStyleBackColor = true;
			// 
			// ucNaglowek1
			// 
			this.ucNaglowek1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucNaglowek1.Location = new System.Drawing.Point(0, 0);
			this.ucNaglowek1.Name = "ucNaglowek1";
			this.ucNaglowek1.Padding = new System.Windows.Forms.Padding(8);
			this.ucNaglowek1.Size = new System.Drawing.Size(954, 520);
			this.ucNaglowek1.TabIndex = 0;
			this.ucNaglowek1.DataOdDataDoChanged += new System.EventHandler(this.ucNaglowek1_DataOdDataDoChanged);
			// 
			// tabWprowadzenie
			// 
			this.tabWprowadzenie.AutoScroll = true;
			this.tabWprowadzenie.Controls.Add(this.ucWprowadzenie1);
			this.tabWprowadzenie.Location = new System.Drawing.Point(4, 22);
			this.tabWprowadzenie.Name = "tabWprowadzenie";
			this.tabWprowadzenie.Padding = new System.Windows.Forms.Padding(3);
			this.tabWprowadzenie.Size = new System.Drawing.Size(954, 613);
			this.tabWprowadzenie.TabIndex = 0;
			this.tabWprowadzenie.Text = "Wprowadzenie";
			this.tabWprowadzenie.UseVisualStyleBackColor = true;
			// 
			// ucWprowadzenie1
			// 
			this.ucWprowadzenie1.AutoScroll = true;
			this.ucWprowadzenie1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucWprowadzenie1.Location = new System.Drawing.Point(3, 3);
			this.ucWprowadzenie1.Name = "ucWprowadzenie1";
			this.ucWprowadzenie1.Size = new System.Drawing.Size(948, 607);
			this.ucWprowadzenie1.TabIndex = 1;
			// 
			// tabBilans
			// 
			this.tabBilans.Controls.Add(this.ucDataGridBilans);
			this.tabBilans.Location = new System.Drawing.Point(4, 22);
			this.tabBilans.Name = "tabBilans";
			this.tabBilans.Padding = new System.Windows.Forms.Padding(8);
			this.tabBilans.Size = new System.Drawing.Size(954, 613);
			this.tabBilans.TabIndex = 1;
			this.tabBilans.Text = "Bilans";
			this.tabBilans.UseVisualStyleBackColor = true;
			// 
			// ucDataGridBilans
			// 
			this.ucDataGridBilans.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucDataGridBilans.Location = new System.Drawing.Point(8, 8);
			this.ucDataGridBilans.Name = "ucDataGridBilans";
			this.ucDataGridBilans.Size = new System.Drawing.Size(938, 597);
			this.ucDataGridBilans.TabIndex = 1;
			this.ucDataGridBilans.SetGridData += new System.EventHandler(this.ucDataGridBilans_SetGridData);
			// 
			// tabRZiS
			// 
			this.tabRZiS.Controls.Add(this.ucDataGridRZiS);
			this.tabRZiS.Location = new System.Drawing.Point(4, 22);
			this.tabRZiS.Name = "tabRZiS";
			this.tabRZiS.Padding = new System.Windows.Forms.Padding(8);
			this.tabRZiS.Size = new System.Drawing.Size(954, 613);
			this.tabRZiS.TabIndex = 2;
			this.tabRZiS.Text = "Rachunek zysków i strat";
			this.tabRZiS.UseVisualStyleBackColor = true;
			// 
			// ucDataGridRZiS
			// 
			this.ucDataGridRZiS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucDataGridRZiS.Location = new System.Drawing.Point(8, 8);
			this.ucDataGridRZiS.Name = "ucDataGridRZiS";
			this.ucDataGridRZiS.Size = new System.Drawing.Size(938, 597);
			this.ucDataGridRZiS.TabIndex = 2;
			this.ucDataGridRZiS.SetGridData += new System.EventHandler(this.ucDataGridRZiS_SetGridData);
			// 
			// tabZestZmianWKap
			// 
			this.tabZestZmianWKap.Controls.Add(this.ucDataGridZestZmianWKap);
			this.tabZestZmianWKap.Location = new System.Drawing.Point(4, 22);
			this.tabZestZmianWKap.Name = "tabZestZmianWKap";
			this.tabZestZmianWKap.Padding = new System.Windows.Forms.Padding(8);
			this.tabZestZmianWKap.Size = new System.Drawing.Size(954, 613);
			this.tabZestZmianWKap.TabIndex = 3;
			this.tabZestZmianWKap.Text = "Zestawienie zmian w kapitale";
			this.tabZestZmianWKap.UseVisualStyleBackColor = true;
			// 
			// ucDataGridZestZmianWKap
			// 
			this.ucDataGridZestZmianWKap.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucDataGridZestZmianWKap.Location = new System.Drawing.Point(8, 8);
			this.ucDataGridZestZmianWKap.Name = "ucDataGridZestZmianWKap";
			this.ucDataGridZestZmianWKap.Size = new System.Drawing.Size(938, 597);
			this.ucDataGridZestZmianWKap.TabIndex = 3;
			this.ucDataGridZestZmianWKap.SetGridData += new System.EventHandler(this.ucDataGridZestZmianWKap_SetGridData);
			// 
			// tabRachPrzep
			// 
			this.tabRachPrzep.Controls.Add(this.ucDataGridRachPrzep);
			this.tabRachPrzep.Location = new System.Drawing.Point(4, 22);
			this.tabRachPrzep.Name = "tabRachPrzep";
			this.tabRachPrzep.Padding = new System.Windows.Forms.Padding(8);
			this.tabRachPrzep.Size = new System.Drawing.Size(954, 613);
			this.tabRachPrzep.TabIndex = 4;
			this.tabRachPrzep.Text = "Rachunek przepływów";
			this.tabRachPrzep.UseVisualStyleBackColor = true;
			// 
			// ucDataGridRachPrzep
			// 
			this.ucDataGridRachPrzep.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucDataGridRachPrzep.Location = new System.Drawing.Point(8, 8);
			this.ucDataGridRachPrzep.Name = "ucDataGridRachPrzep";
			this.ucDataGridRachPrzep.Size = new System.Drawing.Size(938, 597);
			this.ucDataGridRachPrzep.TabIndex = 4;
			this.ucDataGridRachPrzep.SetGridData += new System.EventHandler(this.ucDataGridRachPrzep_SetGridData);
			// 
			// tabInformacjeDodatkowe
			// 
			this.tabInformacjeDodatkowe.Controls.Add(this.ucDataGirdInformacjaDodatkowa);
			this.tabInformacjeDodatkowe.Location = new System.Drawing.Point(4, 22);
			this.tabInformacjeDodatkowe.Name = "tabInformacjeDodatkowe";
			this.tabInformacjeDodatkowe.Padding = new System.Windows.Forms.Padding(8);
			this.tabInformacjeDodatkowe.Size = new System.Drawing.Size(954, 613);
			this.tabInformacjeDodatkowe.TabIndex = 5;
			this.tabInformacjeDodatkowe.Text = "Podatek dochodowy";
			this.tabInformacjeDodatkowe.UseVisualStyleBackColor = true;
			// 
			// ucDataGirdInformacjaDodatkowa
			// 
			this.ucDataGirdInformacjaDodatkowa.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucDataGirdInformacjaDodatkowa.GridType = Calrivio.Presentation.Module.PreviewPres.Common.GridType.InformacjaDodatkowaOPodatku;
			this.ucDataGirdInformacjaDodatkowa.Location = new System.Drawing.Point(8, 8);
			this.ucDataGirdInformacjaDodatkowa.Name = "ucDataGirdInformacjaDodatkowa";
			this.ucDataGirdInformacjaDodatkowa.Size = new System.Drawing.Size(938, 597);
			this.ucDataGirdInformacjaDodatkowa.SumModeSelectionVisible = false;
			this.ucDataGirdInformacjaDodatkowa.TabIndex = 5;
			this.ucDataGirdInformacjaDodatkowa.SetGridData += new System.EventHandler(this.ucDataGirdInformacjaDodatkowa_SetGridData);
			// 
			// tabInformacjeDodatkoweZalaczniki
			// 
			this.tabInformacjeDodatkoweZalaczniki.Controls.Add(this.ucInformacjaDodatkowaZalaczniki1);
			this.tabInformacjeDodatkoweZalaczniki.Location = new System.Drawing.Point(4, 22);
			this.tabInformacjeDodatkoweZalaczniki.Name = "tabInformacjeDodatkoweZalaczniki";
			this.tabInformacjeDodatkoweZalaczniki.Size = new System.Drawing.Size(954, 613);
			this.tabInformacjeDodatkoweZalaczniki.TabIndex = 6;
			this.tabInformacjeDodatkoweZalaczniki.Text = "Informacje dodatkowe - objaśnienia i załączniki";
			this.tabInformacjeDodatkoweZalaczniki.UseVisualStyleBackColor = true;
			// 
			// ucInformacjaDodatkowaZalaczniki1
			// 
			this.ucInformacjaDodatkowaZalaczniki1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucInformacjaDodatkowaZalaczniki1.Location = new System.Drawing.Point(0, 0);
			this.ucInformacjaDodatkowaZalaczniki1.Name = "ucInformacjaDodatkowaZalaczniki1";
			this.ucInformacjaDodatkowaZalaczniki1.Size = new System.Drawing.Size(954, 613);
			this.ucInformacjaDodatkowaZalaczniki1.TabIndex = 0;
			this.ucInformacjaDodatkowaZalaczniki1.UsunObjasnienie += new System.EventHandler<Calrivio.Presentation.Module.PreviewPres.Common.ObjasnienieArgs>(this.ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie);
			this.ucInformacjaDodatkowaZalaczniki1.DodajObjasnienie += new System.EventHandler<Calrivio.Presentation.Module.PreviewPres.Common.ObjasnienieArgs>(this.ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTPrint,
            this.btnExcel,
            this.toolStripSeparator1,
            this.btnSign});
			this.toolStrip1.Location = new System.Drawing.Point(3, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(257, 25);
			this.toolStrip1.TabIndex = 0;
			// 
			// btnTPrint
			// 
			this.btnTPrint.Image = global::Calrivio.Presentation.Module.Properties.Resources.epDrukuj;
			this.btnTPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTPrint.Name = "btnTPrint";
			this.btnTPrint.Size = new System.Drawing.Size(62, 22);
			this.btnTPrint.Text = "&Drukuj";
			this.btnTPrint.Click += new System.EventHandler(this.btnTPrint_Click);
			// 
			// btnExcel
			// 
			this.btnExcel.Image = global::Calrivio.Presentation.Module.Properties.Resources.excel;
			this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(118, 22);
			this.btnExcel.Text = "&Eksport do Excela";
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnSign
			// 
			this.btnSign.Image = global::Calrivio.Presentation.Module.Properties.Resources.epPodpisane16_3;
			this.btnSign.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSign.Name = "btnSign";
			this.btnSign.Size = new System.Drawing.Size(68, 22);
			this.btnSign.Text = "&Podpisz";
			this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
			// 
			// StatementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 762);
			this.Controls.Add(this.toolStripContainer1);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.Name = "StatementForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Jednostka mała w złotych";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementForm_FormClosing);
			this.Load += new System.EventHandler(this.StatementForm_Load);
			this.pnlButtons.ResumeLayout(false);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.pnlNoLicenseComment.ResumeLayout(false);
			this.pnlNoLicenseComment.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tcTabs.ResumeLayout(false);
			this.tabNaglowek.ResumeLayout(false);
			this.tabWprowadzenie.ResumeLayout(false);
			this.tabBilans.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucDataGridBilans)).EndInit();
			this.tabRZiS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucDataGridRZiS)).EndInit();
			this.tabZestZmianWKap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucDataGridZestZmianWKap)).EndInit();
			this.tabRachPrzep.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucDataGridRachPrzep)).EndInit();
			this.tabInformacjeDodatkowe.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucDataGirdInformacjaDodatkowa)).EndInit();
			this.tabInformacjeDodatkoweZalaczniki.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region Interface implementation
		/// <summary>
		/// Explicit interface members forward to the Form's own Show, ShowDialog and Close, so
		/// presenters can drive the window through the interface alone.
		/// </summary>
		void IFinancialStatementPreviewView.Show()
		{
			base.Show();
		}

		void IFinancialStatementPreviewView.Show(IWin32Window parent)
		{
			this.Show(parent);
		}

		DialogResult IFinancialStatementPreviewView.ShowDialog()
		{
			return this.ShowDialog();
		}

		DialogResult IFinancialStatementPreviewView.ShowDialog(IWin32Window parent)
		{
			return this.ShowDialog(parent);
		}

		void IFinancialStatementPreviewView.Close()
		{
			this.Close();
		}

		bool ISplashSupportView.Visible
		{
			get
			{
				return base.Visible;
			}
		}

		/// <summary>
		/// Handlers added through the splash interface are attached directly to the form's
		/// VisibleChanged event and removed from it the same way.
		/// </summary>
		event EventHandler ISplashSupportView.VisibleChanged
		{
			add
			{
				base.VisibleChanged += value;
			}
			remove
			{
				base.VisibleChanged -= value;
			}
		}

		void ISplashSupportView.Activate()
		{
			base.Activate();
		}
		#endregion
	}
}
