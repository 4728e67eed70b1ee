/*
 * Binds the introduction section of a financial statement to a form, in both directions. SetData
 * stores the document and the service, then copies the introduction object in data.Item into the
 * controls. SaveData rebuilds that object from the controls and assigns it back into the same
 * document. The user-defined explanation items in P_8 are edited on the document directly through
 * the add and remove events of ucPozycjaUzytkownika1, and the grid is refilled after each change.
 * EnableDisableControls is the one place that derives which inputs are enabled, and every
 * CheckedChanged handler calls it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDOP_ZL_20;
using Calrivio.Presentation.Module.PreviewPres.Common;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_20
{
	public partial class UcWprowadzenie : UserControl
	{
		/// <summary>
		/// Shared first entry of both combo boxes. Its null Key makes SelectedValue null, so the
		/// save code skips the country and the legal form when it is chosen.
		/// </summary>
		private readonly KeyWithDescription emptyComboBoxEntry;
		private FormValidation formValidation = new FormValidation();

		private TTrescDokumentuJednostkaOp data;
		private FormService2 service;


		public UcWprowadzenie()
		{
			InitializeComponent();

			// This must be created before the two Populate calls, because both prepend it to their
			// lists.
			emptyComboBoxEntry = new KeyWithDescription { Key = null, Description = "(brak)" };
			// Runs while every check box and radio button is still cleared, so the foreign
			// address, limited-duration and "other legal form" inputs start disabled until data or
			// the user checks them.
			EnableDisableControls();
			PopulateCountryComboBox();
			PopulateFormaPrawnaComboBox();
			// Runs last, after both combo boxes have their data sources.
			formValidation.AddRequiredFeedbackToRequiredControls(this);
		}

		/// <summary>
		/// This must be called before SaveData and before either user-item event fires: those
		/// methods dereference data, and RefreshPozycjeUzytkownika needs service.
		/// </summary>
		public void SetData(TTrescDokumentuJednostkaOp data, FormService2 service)
		{
			this.data = data;
			this.service = service;
			ReadDataIntoControls();
		}

		/// <summary>
		/// WriteDataFromControls replaces data.Item with a new introduction object, so the returned
		/// document is the same instance passed to SetData.
		/// </summary>
		public TTrescDokumentuJednostkaOp SaveData(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
		{
			WriteDataFromControls(dateFrom, dateTo, dateCreated);
			return data;
		}

		public string[] GetInvalidControlsDescription()
		{
			var descriptions = new List<string>();
			
			// Collects the messages from the validation helper first, so the CALRIVIO notice below
			// always comes last.
			descriptions.AddRange(formValidation.GetInvalidControlsDescriptions(this));
			// An empty CALRIVIO adds this notice to the returned list even when every field is valid.
			if (string.IsNullOrEmpty(txtCALRIVIO.Text))
			{
				descriptions.Add("UWAGA: wybrano NIP jako identyfikator jednostki. Jeżeli sprawozdanie ma być przekazywane do CALRIVIO to należy wskazać numer CALRIVIO jako identyfikator");
			}
			return descriptions.ToArray();
		}

		private void ReadDataIntoControls()
		{
			// If Item is not an introduction object, nothing is loaded and the controls keep their
			// current values.
			var wprowadzenie = data.Item as TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp;
			if (wprowadzenie != null)
			{
				if (wprowadzenie.P_1 != null)
				{
					if (wprowadzenie.P_1.P_1A != null)
					{
						txtNazwaFirmy.Text = wprowadzenie.P_1.P_1A.NazwaFirmy;
						if (wprowadzenie.P_1.P_1A.Siedziba != null && wprowadzenie.P_1.P_1A.Siedziba.Item != null)
						{
							// A Polish address is tried first; the foreign branch runs only when
							// the cast fails.
							var adres = wprowadzenie.P_1.P_1A.Siedziba.Item as TAdresPolski1;
							if (adres != null)
							{
								txtSiedzibaWoj.Text = adres.Wojewodztwo;
								txtSiedzibaPowiat.Text = adres.Powiat;
								txtSiedzibaGmina.Text = adres.Gmina;
								txtSiedzibaMiejscowosc.Text = adres.Miejscowosc;
								txtAdresPlUlica.Text = adres.Ulica;
								txtAdresPlNumerDomu.Text = adres.NrDomu;
								txtAdresPlNumerLokalu.Text = adres.NrLokalu;
								txtAdresPlKodPoczt.Text = adres.KodPocztowy;
							}
							else
							{
								var adresZagr = wprowadzenie.P_1.P_1A.Siedziba.Item as TAdresZagraniczny;
								if (adresZagr != null)
								{
									// Checking this raises CheckedChanged, which enables the
									// foreign address panel before its fields are filled.
									chkAdresZagraniczny.Checked = true;
									// The country code enum is turned into its name and looked up
									// among the combo keys, which come from CountriesDictionary.
									cmbAdresZatrKraj.SelectedIndex = Tools.IndexOfKey(cmbAdresZatrKraj.Items.Cast<KeyWithDescription>().ToArray(), adresZagr.KodKraju.ToString());
									txtAdresZagrKodPoczt.Text = adresZagr.KodPocztowy;
									txtAdresZagrMiejsc.Text = adresZagr.Miejscowosc;
									txtAdresZagrNrDomu.Text = adresZagr.NrDomu;
									txtAdresZagrNrLokalu.Text = adresZagr.NrLokalu;
									txtAdresZagrUlica.Text = adresZagr.Ulica;
								}
							}
						}
					}
					if (wprowadzenie.P_1.P_1B != null && wprowadzenie.P_1.P_1B.Items != null)
					{
						bool anyTInneData = false;
						// The last TFormaPrawna in Items decides the combo selection. An sbyte or
						// a string marks "other". This matches the save side, which writes either
						// { forma } or { (sbyte)1, text }.
						foreach (object item in wprowadzenie.P_1.P_1B.Items)
						{
							if (item is TFormaPrawna)
							{
								cmbFormaPrawna.SelectedIndex = Tools.IndexOfKey(cmbFormaPrawna.Items.Cast<KeyWithDescription>().ToArray(), item.ToString());
							}
							else if (item is sbyte)
							{
								// TInneData - Wskazana inna niż wymieniona powyżej forma prawna
								anyTInneData = true;
							}
							else if (item is string)
							{
								// '2' - tresc
								anyTInneData = true;
								txtFormaPrawnaInna.Text = (string)item;
							}
						}

						// Set after the loop, so the box ends up unchecked when Items holds only a
						// TFormaPrawna.
						chkFormaPrawnaInna.Checked = anyTInneData;
					}
					txtNIP.Text = wprowadzenie.P_1.P_1C;
					txtCALRIVIO.Text = wprowadzenie.P_1.P_1D;
				}
				if (wprowadzenie.P_2 != null)
				{
					// A present P_2 means limited duration, and a null P_2 means unlimited. The
					// save side writes P_2 only for the limited case.
					rbOgraniczonyCzasTrwania.Checked = true;

					ideOgrCzasDataOd.Value = wprowadzenie.P_2.DataOd;

					// The end of the period is either free text or a concrete date. If Item is
					// neither, both sub-options stay unchecked.
					if (wprowadzenie.P_2.Item is string)
					{
						rbOgrCzasOpisDatyDo.Checked = true;
						txtOgrCzasOpisDatyDo.Text = (string)wprowadzenie.P_2.Item;
					}
					else if (wprowadzenie.P_2.Item is DateTime)
					{
						rbOgrCzasDataDo.Checked = true;
						ideOgrCzasDataDo.Value = (DateTime)wprowadzenie.P_2.Item;
					}
				}
				else
				{
					// Nieograniczony czas trwania
					rbNieograniczonyCzasTrwania.Checked = true;
				}
				if (wprowadzenie.P_4 != null)
				{
					// The coding is 1 for continuation and 2 for no continuation. Any other value
					// leaves both radio buttons unchecked.
					rbKontDzialTak.Checked = wprowadzenie.P_4.P_4A == 1;
					rbKontDzialNie.Checked = wprowadzenie.P_4.P_4A == 2;
					// For P_4B, 2 means a threat exists. The save side writes 2 when checked and 1
					// otherwise, so the value round-trips.
					chkKontDzialalCzyZagrozenie.Checked = wprowadzenie.P_4.P_4B == 2;
					txtKontDzialalOpisZagrozen.Text = wprowadzenie.P_4.P_4C;
				}
				else
				{
					rbKontDzialTak.Checked = true;
				}
				if (wprowadzenie.P_5 != null)
				{
					// Each part goes through Tools.GetTextForEdit; the save side feeds the same
					// text boxes to Tools.StringSplitLength. A null part leaves its text box
					// unchanged.
					if (wprowadzenie.P_5.P_5A != null) txtPolitykaRachunkowosci.Text = Tools.GetTextForEdit(wprowadzenie.P_5.P_5A);
					if (wprowadzenie.P_5.P_5B != null) txtMetodaWycenyAktywowIPasywow.Text = Tools.GetTextForEdit(wprowadzenie.P_5.P_5B);
					if (wprowadzenie.P_5.P_5C != null) txtUstalenieWynikuFinansowego.Text = Tools.GetTextForEdit(wprowadzenie.P_5.P_5C);
					if (wprowadzenie.P_5.P_5D != null) txtPolitykaRauchunkowosciPozostale.Text = Tools.GetTextForEdit(wprowadzenie.P_5.P_5D);
				}
				// NumericUpDown throws ArgumentOutOfRangeException for a value outside its
				// Minimum–Maximum range.
				numZatrudnienie.Value = wprowadzenie.P_6;

				// Uses the same 1/2 coding as P_4A; any other value selects neither option.
				rbBadanieTak.Checked = wprowadzenie.P_7 == 1;
				rbBadanieNie.Checked = wprowadzenie.P_7 == 2;

				// Loads the P_8 items into the grid through the service.
				RefreshPozycjeUzytkownika();
			}
		}



		/// <summary>
		/// Builds a complete new introduction object each time instead of patching the old one.
		/// Anything not set here, such as P_2 for unlimited duration, is therefore absent from the
		/// result. Disabled inputs are not cleared, so their text is still read where the code
		/// reads it unconditionally (P_4C, for example).
		/// </summary>
		private void WriteDataFromControls(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
		{
			data.Naglowek.DataSporzadzenia = dateCreated;
			data.Naglowek.OkresOd = dateFrom;
			data.Naglowek.OkresDo = dateTo;
			var wprowadzenie = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp();
			data.Item = wprowadzenie;

			wprowadzenie.P_1 = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1();
			wprowadzenie.P_1.P_1A = new TNazwaSiedziba();
			wprowadzenie.P_1.P_1A.NazwaFirmy = txtNazwaFirmy.Text;
			wprowadzenie.P_1.P_1A.Siedziba = new TAdres1();
			if (chkAdresZagraniczny.Checked)
			{
				var adresZagr = new TAdresZagraniczny();
				// When "(brak)" is selected, SelectedValue is null and KodKraju keeps its default.
				// Any other key must be an exact member name of TAdresZagranicznyKodKraju, or
				// Enum.Parse throws.
				if (cmbAdresZatrKraj.SelectedValue is string)
					adresZagr.KodKraju = (TAdresZagranicznyKodKraju)Enum.Parse(typeof(TAdresZagranicznyKodKraju), (string)cmbAdresZatrKraj.SelectedValue);
				// Optional parts become null when empty, while Miejscowosc is written as entered
				// even if empty.
				adresZagr.KodPocztowy = txtAdresZagrKodPoczt.TextLength > 0 ? txtAdresZagrKodPoczt.Text : null;
				adresZagr.Miejscowosc = txtAdresZagrMiejsc.Text;
				adresZagr.NrDomu = txtAdresZagrNrDomu.TextLength > 0 ? txtAdresZagrNrDomu.Text : null;
				adresZagr.NrLokalu = txtAdresZagrNrLokalu.TextLength > 0 ? txtAdresZagrNrLokalu.Text : null;
				adresZagr.Ulica = txtAdresZagrUlica.TextLength > 0 ? txtAdresZagrUlica.Text : null;
				wprowadzenie.P_1.P_1A.Siedziba.Item = adresZagr;
			}
			else
			{
				var adres = new TAdresPolski1();
				adres.KodKraju = TAdresPolski1KodKraju.PL;
				adres.Wojewodztwo = txtSiedzibaWoj.Text;
				adres.Powiat = txtSiedzibaPowiat.Text;
				adres.Gmina = txtSiedzibaGmina.Text;
				adres.Miejscowosc = txtSiedzibaMiejscowosc.Text;
				// Only Ulica and NrLokalu are turned into null when empty. The other Polish fields
				// are written as entered.
				adres.Ulica = txtAdresPlUlica.TextLength > 0 ? txtAdresPlUlica.Text : null;
				adres.NrDomu = txtAdresPlNumerDomu.Text;
				adres.NrLokalu = txtAdresPlNumerLokalu.TextLength > 0 ? txtAdresPlNumerLokalu.Text : null;
				adres.KodPocztowy = txtAdresPlKodPoczt.Text;
				wprowadzenie.P_1.P_1A.Siedziba.Item = adres;
			}
			wprowadzenie.P_1.P_1B = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1P_1B();
			// The "other" check box wins over the combo. With neither set, Items stays null.
			if (chkFormaPrawnaInna.Checked)
			{
				wprowadzenie.P_1.P_1B.Items = new object[] { (sbyte)1, txtFormaPrawnaInna.Text };
			}
			else if (cmbFormaPrawna.SelectedValue is string)
			{
				var formaPrawna = (string)cmbFormaPrawna.SelectedValue;
				// Each combo key is the name of a TFormaPrawna member, so a key that does not
				// match a member makes Enum.Parse throw.
				var forma = (TFormaPrawna)Enum.Parse(typeof(TFormaPrawna), formaPrawna);
				wprowadzenie.P_1.P_1B.Items = new object[] { forma };
			}
			wprowadzenie.P_1.P_1C = txtNIP.Text;
			// P_1D is left null when no CALRIVIO number is given.
			if (!string.IsNullOrEmpty(txtCALRIVIO.Text))
			{
				wprowadzenie.P_1.P_1D = txtCALRIVIO.Text;
			}
			if (rbOgraniczonyCzasTrwania.Checked)
			{
				wprowadzenie.P_2 = new TZakresDatOpcjonalnych();
				wprowadzenie.P_2.DataOd = ideOgrCzasDataOd.Value;
				if (rbOgrCzasDataDo.Checked)
				{
					wprowadzenie.P_2.Item = ideOgrCzasDataDo.Value;
				}
				else
				{
					wprowadzenie.P_2.Item = txtOgrCzasOpisDatyDo.Text;
				}
			}
			// The reporting period comes from the caller's parameters, not from any control, as
			// does the header above.
			wprowadzenie.P_3 = new TZakresDatSF();
			wprowadzenie.P_3.DataOd = dateFrom;
			wprowadzenie.P_3.DataDo = dateTo;

			wprowadzenie.P_4 = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4();
			wprowadzenie.P_4.P_4A = (sbyte)(rbKontDzialTak.Checked ? 1 : 2);
			wprowadzenie.P_4.P_4B = (sbyte)(chkKontDzialalCzyZagrozenie.Checked ? 2 : 1);
			// An empty description becomes null rather than an empty string.
			wprowadzenie.P_4.P_4C = string.IsNullOrEmpty(txtKontDzialalOpisZagrozen.Text) ? null : txtKontDzialalOpisZagrozen.Text;
			wprowadzenie.P_5 = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5();
			wprowadzenie.P_5.P_5A = Tools.StringSplitLength(txtPolitykaRachunkowosci.Text, 3500);
			wprowadzenie.P_5.P_5B = Tools.StringSplitLength(txtMetodaWycenyAktywowIPasywow.Text, 3500);
			wprowadzenie.P_5.P_5C = Tools.StringSplitLength(txtUstalenieWynikuFinansowego.Text, 3500);
			wprowadzenie.P_5.P_5D = Tools.StringSplitLength(txtPolitykaRauchunkowosciPozostale.Text, 3500);
			wprowadzenie.P_6 = numZatrudnienie.Value;

			wprowadzenie.P_7 = (sbyte)(rbBadanieTak.Checked ? 1 : 2);
			// P_8 is rebuilt from the grid rows, whose ObiektDanych are the TPozycjaUzytkownika
			// objects placed in the previous document's P_8. With no rows, P_8 stays null.
			var pozycjeUzytkownika = ucPozycjaUzytkownika1.GetData();
			if (pozycjeUzytkownika != null && pozycjeUzytkownika.Length != 0)
			{
				wprowadzenie.P_8 = new TPozycjaUzytkownika[pozycjeUzytkownika.Length];
				for (int i = 0; i < pozycjeUzytkownika.Length; i++)
				{
					wprowadzenie.P_8[i] = (TPozycjaUzytkownika) pozycjeUzytkownika[i].ObiektDanych;
				}
			}
		}




		private void PopulateCountryComboBox()
		{
			// Sorted by description, then "(brak)" is placed first. Replacing DataSource here
			// overrides the bdsCountry binding set in the designer.
			var keysAndDescriptions = CountriesDictionary.Dictionary.AsKeyWithDescription((k,v) => v).OrderBy(kd => kd.Description);
			cmbAdresZatrKraj.DataSource = new[] { emptyComboBoxEntry }.Concat(keysAndDescriptions).ToList();
		}

		private void PopulateFormaPrawnaComboBox()
		{
            // Keys must match TFormaPrawna member names: reading selects by item.ToString() and
            // saving uses Enum.Parse on the selected key.
            var keysAndDescriptions = new[]
			{
				new KeyWithDescription {Key = "FR", Description = "fundacja rodzinna"},
				new KeyWithDescription {Key = "Item48", Description = "fundacja"},
				new KeyWithDescription {Key = "FI", Description = "fundusz inwestycyjny"},
				new KeyWithDescription {Key = "Item73", Description = "organizacja pracodawców"},
				new KeyWithDescription {Key = "Item79", Description = "oddział przedsiębiorcy zagranicznego"},
				new KeyWithDescription {Key = "OG", Description = "osoba fizyczna prowadząca działalność gospodarczą"},
				new KeyWithDescription {Key = "PA", Description = "prosta spółka akcyjna"},
				new KeyWithDescription {Key = "Item24", Description = "przedsiębiorstwo państwowe"},
				new KeyWithDescription {Key = "Item80", Description = "przedstawicielstwo zagraniczne"},
				new KeyWithDescription {Key = "Item76A", Description = "samorząd gospodarczy i zawodowy"},
				new KeyWithDescription {Key = "Item76B", Description = "koło gospodyń wiejskich"},
				new KeyWithDescription {Key = "Item16", Description = "spółka akcyjna"},
				new KeyWithDescription {Key = "Item19", Description = "spółka cywilna"},
				new KeyWithDescription {Key = "Item22", Description = "spółka europejska"},
				new KeyWithDescription {Key = "Item18", Description = "spółka jawna"},
				new KeyWithDescription {Key = "Item20", Description = "spółka komandytowa"},
				new KeyWithDescription {Key = "Item21", Description = "spółka komandytowo-akcyjna"},
				new KeyWithDescription {Key = "Item15", Description = "spółka partnerska"},
				new KeyWithDescription {Key = "Item17", Description = "spółka z ograniczoną odpowiedzialnością"},
				new KeyWithDescription {Key = "Item39", Description = "spółdzielcza kasa oszczędnościowo-kredytowa"},
				new KeyWithDescription {Key = "Item40", Description = "spółdzielnia mieszkaniowa"},
				new KeyWithDescription {Key = "Item42", Description = "spółdzielnia europejska"},
				new KeyWithDescription {Key = "Item55", Description = "stowarzyszenie wpisane do CALRIVIO"},
				new KeyWithDescription {Key = "Item00", Description = "stowarzyszenie niewpisane do CALRIVIO"},
				new KeyWithDescription {Key = "Item34", Description = "towarzystwo reasekuracji wzajemnej"},
				new KeyWithDescription {Key = "Item26", Description = "towarzystwo ubezpieczeń wzajemnych"},
				new KeyWithDescription {Key = "Item85", Description = "wspólnota mieszkaniowa"},
				new KeyWithDescription {Key = "Item74", Description = "związek pracodawców"},
				new KeyWithDescription {Key = "Item72", Description = "związek zawodowy"},

			};
			// As with the countries, entries are sorted by description and "(brak)" goes first.
			cmbFormaPrawna.DataSource = new[] { emptyComboBoxEntry }.Concat(keysAndDescriptions.OrderBy(kd => kd.Description)).ToList();
		}

		private void RefreshPozycjeUzytkownika()
		{
			var wprowadzenie = data.Item as TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp;
			if (wprowadzenie != null)
			{
				// Has no effect when Item is not an introduction object. Otherwise the grid is
				// always rebuilt from the current P_8, which the add and remove handlers replace
				// before calling this.
				ucPozycjaUzytkownika1.SetData(service.GetObjectAsPozycjeUzytkownikaRows(wprowadzenie.P_8));
			}
		}

		/// <summary>
		/// Every Enabled state is derived only from the current check states, so calling this
		/// repeatedly in any order gives the same result.
		/// </summary>
		private void EnableDisableControls()
		{
			pnlAdresZagraniczny.Enabled = chkAdresZagraniczny.Checked;
			pnlOgrCzasTrwania.Enabled = rbOgraniczonyCzasTrwania.Checked;
			txtKontDzialalOpisZagrozen.Enabled = chkKontDzialalCzyZagrozenie.Checked;
			ideOgrCzasDataDo.Enabled = rbOgrCzasDataDo.Checked;
			txtOgrCzasOpisDatyDo.Enabled = rbOgrCzasOpisDatyDo.Checked;
			// The legal form combo and the "other" text box are mutually exclusive: exactly one of
			// them is enabled.
			cmbFormaPrawna.Enabled = !chkFormaPrawnaInna.Checked;
			txtFormaPrawnaInna.Enabled = chkFormaPrawnaInna.Checked;
		}

		private void chkFormaPrawnaInna_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		private void chkAdresZagraniczny_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		private void rbNip_Calrivio_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		private void rbOrgCzas_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		private void chkKontDzialalCzyZagrozenie_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		private void chkPolaczenieSpolekCzyPolaczenie_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		private void rbOgrCzasDataOpisDaty_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}


		private void ucPozycjaUzytkownika1_DodajObjasnienie(object sender, PozycjaUzytkownikaArgs e)
		{
			// Dynamiczna zmiana zawartości prowadzi do błędu - nie usuwać
			ucPozycjaUzytkownika1.Focus();

			// This local shadows the field. The cast throws if Item is not an introduction object.
			var data = (TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp) this.data.Item;

			var pozycjaUzytkownikaTable = data.P_8;
			// Grows the array by one slot at the end. For example, a P_8 of length 2 becomes
			// length 3 and the new item goes to index 2. A null P_8 becomes a one-element array.
			if (pozycjaUzytkownikaTable == null)
				pozycjaUzytkownikaTable = new TPozycjaUzytkownika[1];
			else
				Array.Resize(ref pozycjaUzytkownikaTable, pozycjaUzytkownikaTable.Length + 1);

			var pozycjaUzytkownika = new TPozycjaUzytkownika();
			pozycjaUzytkownika.NazwaPozycji = e.Nazwa;
			// Opis is set only for non-empty content; otherwise it stays unset.
			if (!string.IsNullOrEmpty(e.Tresc)) pozycjaUzytkownika.Opis = Tools.StringSplitLength(e.Tresc, 3500);

			pozycjaUzytkownikaTable[pozycjaUzytkownikaTable.Length - 1] = pozycjaUzytkownika;

			// Assigning the resized array back is required, because Array.Resize replaces the
			// local reference with a new array.
			data.P_8 = pozycjaUzytkownikaTable;

			RefreshPozycjeUzytkownika();
		}

		private void ucPozycjaUzytkownika1_UsunObjasnienie(object sender, PozycjaUzytkownikaArgs e)
		{
			var data = (TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp) this.data.Item;
			var pozycjaUzytkownikaTable = data.P_8;
			// Matching is by reference against the grid row's ObiektDanych, which works because
			// the grid rows are built from these same P_8 objects.
			int find = Array.IndexOf<object>(pozycjaUzytkownikaTable, e.Obiekt.ObiektDanych);
			if (find >= 0)
			{
				// Copies everything except the found slot. For example, with length 3 and find 1,
				// index 0 is copied, then old index 2 moves to index 1, giving length 2. Removing
				// the last item leaves an empty array, not null.
				var newPozycjaUzytkownikaTable = new TPozycjaUzytkownika[pozycjaUzytkownikaTable.Length - 1];
				Array.Copy(pozycjaUzytkownikaTable, 0, newPozycjaUzytkownikaTable, 0, find);
				Array.Copy(pozycjaUzytkownikaTable, find + 1, newPozycjaUzytkownikaTable, find, pozycjaUzytkownikaTable.Length - find - 1);
				data.P_8 = newPozycjaUzytkownikaTable;
			}

			// Runs even when nothing was found, so the grid always reflects the current P_8.
			RefreshPozycjeUzytkownika();
		}
	}
}
