/*
 * Edits a JPK_V7K (3) document in a tabbed control, where the header, the declaration and the two
 * register grids all read and write one shared `jpk` object model. `ViewDocument` deserializes the
 * file into that model and shows each section. Flags in the header decide whether each section
 * shows its editor or a placeholder panel. Grid edits recalculate the control totals (row count
 * and tax) through `obliczPlik` and, when the declaration is on, the declaration too.
 * `GetEditedXML` writes the control boxes back into the model, serializes it and revalidates. The
 * handlers and `GetEditedXML` rely on `jpk`, which is only set by `ViewDocument`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.Entities;
using Jpk.Forms;
using Jpk.Presentation.Module.JpkDocumentPreview.Common;
using System.Xml;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infra.Formy;
using Jpk.Presentation.Module.XmlPreviewPres;
using eDeklaracje.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.JPK_V7K_3
{
	/// <summary>
	/// Preview dla pliku JPK_V7K v3.
	/// </summary>
	[JpkFormCode("JPK_V7K (3)")]
	public partial class JpkV7KPreview : UserControl, IJPKEditor, IViewDocument, IControlsReadOnlyNotify
	{
		/// <summary>
		/// Edytowany dokument.
		/// </summary>
		private JpkDocument document;

		/// <summary>
		/// Plik jpk.
		/// </summary>
		private IJpkForm jpkForm;

		/// <summary>
		/// Model deserialized from the file and edited in place by the header, the declaration, the
		/// grids and the `Oblicz` methods; `GetEditedXML` serializes it back.
		/// </summary>
		private Forms.JPK_V7K_3.JPK jpk;

		/// <summary>
		/// Nazwa dokumentu.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CustomName
		{
			// Read from the header control, so a name typed by the user is returned rather than
			// `document.CustomName`.
			get { return ucNaglowek1.NazwaDokumentu; }
		}

		/// <summary>
		/// Czy dokument jest edytowany.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDocumentModified { get; set; }

		/// <summary>
		/// Converts in both directions between `XmlDocument` and the JPK model; it is used for
		/// loading, saving and both imports.
		/// </summary>
		private XmlCreator<Forms.JPK_V7K_3.JPK> creator = new XmlCreator<Forms.JPK_V7K_3.JPK>(false);

		/// <summary>
		/// Each row calculator is instantiated twice, once per interface, so the calculation and
		/// the value get/set paths use separate instances.
		/// </summary>
		private Jpk.Forms.Common.IObliczObiekt obliczSprzedaz = new Forms.JPK_V7K_3.SprzedazWierszOblicz();
		private Jpk.Forms.Common.IUstawPobierzWartosc pobierzUstawWarotscSprzedaz = new Forms.JPK_V7K_3.SprzedazWierszOblicz();
		private Jpk.Forms.Common.IObliczObiekt obliczZakup = new Forms.JPK_V7K_3.ZakupWierszOblicz();
		private Jpk.Forms.Common.IUstawPobierzWartosc pobierzUstawWarotscZakup = new Forms.JPK_V7K_3.ZakupWierszOblicz();
		/// <summary>
		/// Computes the control blocks and, after row removal, the rows, identified by the section
		/// name passed to `Oblicz`.
		/// </summary>
		private Jpk.Forms.Common.IObliczPlik obliczPlik = new Forms.JPK_V7K_3.ObliczJPK();

		public JpkV7KPreview()
		{
			InitializeComponent();
		}

		public void ViewDocument(JpkDocument jpkDocument)
		{
			this.document = jpkDocument;
			// Built from the raw file here; `GetEditedXML` later replaces it with one built from
			// the re-serialized model.
			jpkForm = JpkFormCreator.CreateJpkForm(jpkDocument.JpkFile, jpkDocument.CustomName);
			jpk = this.creator.Create(jpkDocument.JpkFile);

			// The header must get the data first, because the two `UstawForme` calls below read
			// its `CzyEwidencja` and `CzyDeklaracja` flags.
			ucNaglowek1.SetData(document.CustomName, jpk);
			ucNaglowek1.SetValidationInfo(document.IsXmlValid);
			UstawFormeCzyEwidencja();
			UstawFormeCzyDeklaracja();

			// Only a file that already has sales rows switches the grid to columns with data;
			// otherwise it keeps the designer's `All`. A null chain or a zero length makes the
			// lifted comparison false.
			if (jpk?.Ewidencja?.SprzedazWiersz?.Length > 0)
				this.ucSprzedazWiersz.VisibleColumns = VisibleColumnsEnum.WithData;
			if (jpk?.Ewidencja?.ZakupWiersz?.Length > 0)
				this.ucZakupWiersz.VisibleColumns = VisibleColumnsEnum.WithData;

			// The load counts as a clean state, whatever the refresh above has written into the
			// model.
			IsDocumentModified = false;
		}

		
		public XmlDocument GetEditedXML()
		{
			// The header saves first. Sections that are switched off are then removed from the
			// model, even though their data stayed in `jpk` while they were hidden.
			this.ucNaglowek1.SaveData();
			if (!this.ucNaglowek1.CzyEwidencja)
				jpk.Ewidencja = null;
			// The declaration control writes its values into `jpk` only while the declaration is
			// enabled.
			if (this.ucNaglowek1.CzyDeklaracja)
				ucDeklaracja1.SaveData();
			else
				jpk.Deklaracja = null;
			// Control blocks are created if missing and overwritten with what the boxes show. An
			// empty box gives 0. The count is stored as invariant text, so a count of 12 becomes
			// "12".
			if (jpk.Ewidencja != null)
			{
				if (jpk.Ewidencja.SprzedazCtrl == null)
					jpk.Ewidencja.SprzedazCtrl = new Forms.JPK_V7K_3.JPKEwidencjaSprzedazCtrl();
				jpk.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy = this.txtSprzedazCtrlLiczba.Wartosc.GetValueOrDefault(0).ToString("0", CultureInfo.InvariantCulture);
				jpk.Ewidencja.SprzedazCtrl.PodatekNalezny = this.txtSprzedazCtrlPodatek.Wartosc.GetValueOrDefault(0);
				if (jpk.Ewidencja.ZakupCtrl == null)
					jpk.Ewidencja.ZakupCtrl = new Forms.JPK_V7K_3.JPKEwidencjaZakupCtrl();
				jpk.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow = this.txtZakupCtrlLiczba.Wartosc.GetValueOrDefault(0).ToString("0", CultureInfo.InvariantCulture);
				jpk.Ewidencja.ZakupCtrl.PodatekNaliczony = this.txtZakupCtrlPodatek.Wartosc.GetValueOrDefault(0);
			}

			// Everything validated and returned below comes from this serialization, not from the
			// original file.
			XmlDocument sansJpk = creator.Create(jpk);

			// Walidacja
			jpkForm = JpkFormCreator.CreateJpkForm(sansJpk, this.ucNaglowek1.NazwaDokumentu);

			string[] errors = jpkForm.Validate();
			// A null or empty error array counts as valid.
			ucNaglowek1.SetValidationInfo(errors == null || errors.Length == 0);

			// The returned XML reflects every edit, so the document counts as unmodified from here
			// on.
			IsDocumentModified = false;

			return sansJpk;
		}

		/// <summary>
		/// Loads the register rows and control values into the grids and boxes. If the file had no
		/// register, it creates one and asks the refresh below to overwrite the boxes with computed
		/// values.
		/// </summary>
		private void RefreshEwidencjaData()
		{
			bool overrideValues = false;

			if (jpk.Ewidencja == null)
			{
				overrideValues = true;
				jpk.Ewidencja = new Forms.JPK_V7K_3.JPKEwidencja();
			}

			// Sprzedaż
			var wrapSprzedaz = new GridData(jpk, jpk.Ewidencja?.SprzedazWiersz, Forms.JPK_V7K_3.SprzedazWierszDeskryptor.Wlasciwosci, this.obliczSprzedaz, this.pobierzUstawWarotscSprzedaz);
			// Each grid wraps the row array with its descriptor and its two calculators.
			this.ucSprzedazWiersz.SetData(wrapSprzedaz);
			if (jpk?.Ewidencja?.SprzedazCtrl != null)
			{
				// The count is kept as text in the file. A value that is not a plain integer is
				// shown as empty.
				int liczbaSprzedazy;
				this.txtSprzedazCtrlLiczba.WartoscWlasnaIObliczona = int.TryParse(jpk.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy, NumberStyles.Integer, CultureInfo.InvariantCulture, out liczbaSprzedazy) ? (decimal?)liczbaSprzedazy : null;
				this.txtSprzedazCtrlPodatek.WartoscWlasnaIObliczona = jpk.Ewidencja.SprzedazCtrl.PodatekNalezny;
			}
			else
			{
				// With no control block, both boxes are cleared.
				this.txtSprzedazCtrlLiczba.WartoscWlasnaIObliczona = null;
				this.txtSprzedazCtrlPodatek.WartoscWlasnaIObliczona = null;
			}

			// Zakup
			var wrapZakup = new GridData(jpk, jpk.Ewidencja?.ZakupWiersz, Forms.JPK_V7K_3.ZakupWierszDeskryptor.Wlasciwosci, this.obliczZakup, this.pobierzUstawWarotscZakup);
			this.ucZakupWiersz.SetData(wrapZakup);
			if (jpk?.Ewidencja?.ZakupCtrl != null)
			{
				int liczbaZakupow;
				this.txtZakupCtrlLiczba.WartoscWlasnaIObliczona = int.TryParse(jpk.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow, NumberStyles.Integer, CultureInfo.InvariantCulture, out liczbaZakupow) ? (decimal?)liczbaZakupow : null;
				this.txtZakupCtrlPodatek.WartoscWlasnaIObliczona = jpk.Ewidencja.ZakupCtrl.PodatekNaliczony;
			}
			else
			{
				this.txtZakupCtrlLiczba.WartoscWlasnaIObliczona = null;
				this.txtZakupCtrlPodatek.WartoscWlasnaIObliczona = null;
			}

			// `firstTime` is true, so no row recalculation and no declaration recalculation
			// happen. `overrideValues` is passed on as `utworzonoObiekt`.
			ObliczSprzedaz(true, false, overrideValues);
			ObliczZakup(true, false, overrideValues);
		}

		/// <summary>
		/// Both register tabs follow the one header flag. Turning it on reloads the grids from
		/// `jpk` each time; turning it off only hides them.
		/// </summary>
		private void UstawFormeCzyEwidencja()
		{
			if (ucNaglowek1.CzyEwidencja)
			{
				pnlEwidencjaSprzedaz.Visible = true;
				pnlEwidencjaSprzedazBrak.Visible = false;
				pnlEwidencjaZakup.Visible = true;
				pnlEwidencjaZakupBrak.Visible = false;

				RefreshEwidencjaData();
			}
			else
			{
				pnlEwidencjaSprzedaz.Visible = false;
				pnlEwidencjaSprzedazBrak.Visible = true;
				pnlEwidencjaZakup.Visible = false;
				pnlEwidencjaZakupBrak.Visible = true;
			}
		}

		/// <summary>
		/// Turning the declaration on reloads it from `jpk`; turning it off only hides it, and
		/// `GetEditedXML` drops it later.
		/// </summary>
		private void UstawFormeCzyDeklaracja()
		{
			if (ucNaglowek1.CzyDeklaracja)
			{
				ucDeklaracja1.Visible = true;
				pnlDeklaracjaBrak.Visible = false;

				ucDeklaracja1.SetData(jpk);
			}
			else
			{
				ucDeklaracja1.Visible = false;
				pnlDeklaracjaBrak.Visible = true;

			}
		}

		/// <summary>
		/// After any edit, the previous validation result no longer describes the data, so it is
		/// reset to unknown.
		/// </summary>
		private void UstawFormeZmianaDanych()
		{
			IsDocumentModified = true;
			this.ucNaglowek1.SetValidationInfoUnknown();
		}

		/// <summary>
		/// Recalculates the sales control block from the grid. It creates `Ewidencja` and
		/// `SprzedazCtrl` if they are missing, so calling it always leaves both present.
		/// </summary>
		private void ObliczSprzedaz(bool firstTime, bool liczycWiersze, bool utworzonoObiekt)
		{
			// The count is edited as a decimal but stored in the model as a string; the tax is a
			// decimal in both places.
			var listaSprzedaz = new List<Forms.Common.WartoscDeskryptor>()
			{
				new Forms.Common.WartoscDeskryptor() {CzyDozwolonyNull = false, CzyEdycja=true, CzyObliczana = true, Nazwa = "LiczbaWierszySprzedazy", TypDanychEdycji = typeof(decimal), TypDanychWartosci = typeof(string)},
				new Forms.Common.WartoscDeskryptor() {CzyDozwolonyNull = false, CzyEdycja=true, CzyObliczana = true, Nazwa = "PodatekNalezny", TypDanychEdycji = typeof(decimal), TypDanychWartosci = typeof(decimal)},
			};

			if (jpk.Ewidencja == null)
				jpk.Ewidencja = new Forms.JPK_V7K_3.JPKEwidencja();
			if (jpk.Ewidencja.SprzedazCtrl == null)
				jpk.Ewidencja.SprzedazCtrl = new Forms.JPK_V7K_3.JPKEwidencjaSprzedazCtrl();

			GridObjectWrapper wrap = new GridObjectWrapper(jpk.Ewidencja.SprzedazCtrl, listaSprzedaz);
			// Gives the calculator access to the whole file, not just the control block.
			wrap.DaneDodatkowe = jpk;
			// The current box values go in first, so the calculator knows which values the user
			// entered by hand.
			AddValueToWrapper(wrap, txtSprzedazCtrlLiczba, "LiczbaWierszySprzedazy");
			AddValueToWrapper(wrap, txtSprzedazCtrlPodatek, "PodatekNalezny");

			obliczPlik.Oblicz(wrap, "SprzedazCtrl");

			// The non-short-circuit `&` evaluates both operands. Rows are recalculated only when
			// `liczycWiersze` is set, which only row removal does, and never on first load.
			if (!firstTime & liczycWiersze)
				obliczPlik.Oblicz(ucSprzedazWiersz.GridData.GetList(), "SprzedazWiersz");

			OdswiezSprzedazCtrl(wrap, firstTime, utworzonoObiekt);
			// After edits, and not during loading, the declaration is recalculated while it is
			// enabled.
			if (!firstTime && ucNaglowek1.CzyDeklaracja)
				this.ucDeklaracja1.CalculateObject(false, false);
		}

		/// <summary>
		/// Mirrors `ObliczSprzedaz` for the purchase control block, creating `Ewidencja` and
		/// `ZakupCtrl` if they are missing.
		/// </summary>
		private void ObliczZakup(bool firstTime, bool liczycWiersze, bool utworzonoObiekt)
		{
			var listaZakup = new List<Forms.Common.WartoscDeskryptor>()
			{
				new Forms.Common.WartoscDeskryptor() {CzyDozwolonyNull = false, CzyEdycja=true, CzyObliczana = true, Nazwa = "LiczbaWierszyZakupow", TypDanychEdycji = typeof(decimal), TypDanychWartosci = typeof(string)},
				new Forms.Common.WartoscDeskryptor() {CzyDozwolonyNull = false, CzyEdycja=true, CzyObliczana = true, Nazwa = "PodatekNaliczony", TypDanychEdycji = typeof(decimal), TypDanychWartosci = typeof(decimal)},
			};

			if (jpk.Ewidencja == null)
				jpk.Ewidencja = new Forms.JPK_V7K_3.JPKEwidencja();
			if (jpk.Ewidencja.ZakupCtrl == null)
				jpk.Ewidencja.ZakupCtrl = new Forms.JPK_V7K_3.JPKEwidencjaZakupCtrl();

			
			GridObjectWrapper wrap = new GridObjectWrapper(jpk.Ewidencja.ZakupCtrl, listaZakup);
			wrap.DaneDodatkowe = jpk;
			AddValueToWrapper(wrap, txtZakupCtrlLiczba, "LiczbaWierszyZakupow");
			AddValueToWrapper(wrap, txtZakupCtrlPodatek, "PodatekNaliczony");

			obliczPlik.Oblicz(wrap, "ZakupCtrl");

			if (!firstTime & liczycWiersze)
				obliczPlik.Oblicz(ucZakupWiersz.GridData.GetList(), "ZakupWiersz");


			OdswiezZakupCtrl(wrap, firstTime, utworzonoObiekt);
			if (!firstTime && ucNaglowek1.CzyDeklaracja)
				this.ucDeklaracja1.CalculateObject(false, false);
		}

		/// <summary>
		/// Pushes the computed values into the sales boxes. With `overrideValues`, they become both
		/// the own and the computed value. Otherwise only the computed value changes and the user's
		/// own value stays.
		/// </summary>
		private void OdswiezSprzedazCtrl(GridObjectWrapper wrap, bool firstTime, bool overrideValues)
		{
			// Sprzedaż ctrl
			if (jpk?.Ewidencja?.SprzedazCtrl != null)
			{
				if (overrideValues)
				{
					this.txtSprzedazCtrlLiczba.WartoscWlasnaIObliczona = (decimal?)wrap.DajWartoscObliczona("LiczbaWierszySprzedazy");
					this.txtSprzedazCtrlPodatek.WartoscWlasnaIObliczona = (decimal?)wrap.DajWartoscObliczona("PodatekNalezny");
				}
				else
				{
					this.txtSprzedazCtrlLiczba.WartoscObliczona = (decimal?)wrap.DajWartoscObliczona("LiczbaWierszySprzedazy");
					this.txtSprzedazCtrlPodatek.WartoscObliczona = (decimal?)wrap.DajWartoscObliczona("PodatekNalezny");

					// On first load, each box shows the file's own value if it matches the
					// computed one, and the computed value otherwise. If the file says 5 and the
					// rows give 5, it shows `Wlasna`; if the file says 4, it shows `Obliczona`.
					if (firstTime)
					{
                        this.txtSprzedazCtrlLiczba.WartoscPrezentowana = this.txtSprzedazCtrlLiczba.WartoscWlasna == this.txtSprzedazCtrlLiczba.WartoscObliczona ? PrezentowanaWartosc.Wlasna : PrezentowanaWartosc.Obliczona;
                        this.txtSprzedazCtrlPodatek.WartoscPrezentowana = this.txtSprzedazCtrlPodatek.WartoscWlasna == this.txtSprzedazCtrlPodatek.WartoscObliczona ? PrezentowanaWartosc.Wlasna : PrezentowanaWartosc.Obliczona;
					}
				}
			}
			else
			{
				this.txtSprzedazCtrlLiczba.WartoscObliczona = null;
				this.txtSprzedazCtrlPodatek.WartoscObliczona = null;
			}
		}

		/// <summary>
		/// Same rules as `OdswiezSprzedazCtrl`, applied to the purchase boxes.
		/// </summary>
		private void OdswiezZakupCtrl(GridObjectWrapper wrap, bool firstTime, bool overrideValues)
		{
			// Zakup ctrl
			if (jpk?.Ewidencja?.ZakupCtrl != null)
			{
				if (overrideValues)
				{
					this.txtZakupCtrlLiczba.WartoscWlasnaIObliczona = (decimal?)wrap.DajWartoscObliczona("LiczbaWierszyZakupow");
					this.txtZakupCtrlPodatek.WartoscWlasnaIObliczona = (decimal?)wrap.DajWartoscObliczona("PodatekNaliczony");
				}
				else
				{
					this.txtZakupCtrlLiczba.WartoscObliczona = (decimal?)wrap.DajWartoscObliczona("LiczbaWierszyZakupow");
					this.txtZakupCtrlPodatek.WartoscObliczona = (decimal?)wrap.DajWartoscObliczona("PodatekNaliczony");

					if (firstTime)
					{
                        this.txtZakupCtrlLiczba.WartoscPrezentowana = txtZakupCtrlLiczba.WartoscWlasna == txtZakupCtrlLiczba.WartoscObliczona ? PrezentowanaWartosc.Wlasna : PrezentowanaWartosc.Obliczona;
                        this.txtZakupCtrlPodatek.WartoscPrezentowana = txtZakupCtrlPodatek.WartoscWlasna == txtZakupCtrlPodatek.WartoscObliczona ? PrezentowanaWartosc.Wlasna : PrezentowanaWartosc.Obliczona;
					}
				}
			}
			else
			{
				this.txtZakupCtrlLiczba.WartoscObliczona = null;
				this.txtZakupCtrlPodatek.WartoscObliczona = null;
			}
		}

		/// <summary>
		/// Copies one box into the wrapper under `propName`, or under the box name if none is
		/// given.
		/// </summary>
		private static void AddValueToWrapper(GridObjectWrapper wrap, Infra.Formy.InfraCalcuateTextBox box, string propName = null)
		{
			if (string.IsNullOrEmpty(propName))
			{
				propName = box.Name;
			}

			// A displayed value equal to the computed one is passed as computed, and anything else
			// as the user's own. If both are null, null is passed as computed.
			if (box.Wartosc == box.WartoscObliczona)
			{
				wrap.UstawWartoscObliczona(propName, box.Wartosc);
			}
			else
			{
				wrap.UstawWartoscWlasna(propName, box.Wartosc);
			}
		}

		/// <summary>
		/// Sprawdza, czy można zmienić widoczność kontrolek. Result false - nie mozna.
		/// </summary>
		/// <returns></returns>
		public bool BeforeSetReadOnly()
		{
			// Always allows the switch to read-only.
			return true;
		}

		/// <summary>
		/// Keeps both Excel export buttons enabled after the control becomes read-only.
		/// </summary>
		public void AfterReadOnly()
		{
			this.btnSaveExcelSprzedaz.Enabled = true;
			this.btnSaveExcelZakup.Enabled = true;
		}

		#region Eventy
		/// <summary>
		/// Adding a row recalculates only the control block.
		/// </summary>
		private void ucSprzedazWiersz_AddClicked(object sender, EventArgs e)
		{
			ObliczSprzedaz(false, false, false);
			UstawFormeZmianaDanych();
		}

		private void ucSprzedazWiersz_RemoveClicked(object sender, EventArgs e)
		{
			// Removal is the only grid event that sets `liczycWiersze`, so the remaining rows are
			// recalculated as well.
			ObliczSprzedaz(false, true, false);
			UstawFormeZmianaDanych();
		}

		private void ucSprzedazWiersz_ValueChanged(object sender, EventArgs e)
		{
			ObliczSprzedaz(false, false, false);
			UstawFormeZmianaDanych();
		}

		private void ucZakupWiersz_AddClicked(object sender, EventArgs e)
		{
			ObliczZakup(false, false, false);
			UstawFormeZmianaDanych();
		}

		private void ucZakupWiersz_RemoveClicked(object sender, EventArgs e)
		{
			ObliczZakup(false, true, false);
			UstawFormeZmianaDanych();
		}

		private void ucZakupWiersz_ValueChanged(object sender, EventArgs e)
		{
			ObliczZakup(false, false, false);
			UstawFormeZmianaDanych();
		}

		/// <summary>
		/// Declaration edits only mark the document modified; the registers are not recalculated.
		/// </summary>
		private void ucDeklaracja1_DaneChanged(object sender, EventArgs e)
		{
			UstawFormeZmianaDanych();
		}

        private void ucNaglowek1_CelZlozeniaChanged(object sender, EventArgs e)
        {
            // A change of filing purpose in the header is passed to the declaration form.
            this.ucDeklaracja1.UstawFormceCelZlozenia();
        }

		private void btnSaveExcelSprzedaz_Click(object sender, EventArgs e)
		{
			// The argument is the title used for the export.
			this.ucSprzedazWiersz.SaveToExcel("Ewidencja Sprzedaży");
		}

		private void btnSaveExcelZakup_Click(object sender, EventArgs e)
		{
			this.ucZakupWiersz.SaveToExcel("Ewidencja Zakupu");
		}

		private void ucNaglowek1_ValidateClicked(object sender, EventArgs e)
		{
			// This saves every section and rebuilds jpkForm before the errors are read again
			// below. IsDocumentModified keeps its value from before validation.
			bool modified = IsDocumentModified;
			GetEditedXML();
			IsDocumentModified = modified;

			// Validates again, using the `jpkForm` that `GetEditedXML` just rebuilt.
			string[] result = jpkForm?.Validate();
			if (result != null && result.Length > 0)
			{
				ucNaglowek1.SetValidationInfo(false);
				// At most 8 errors are listed. With 11 errors, the message shows 8 lines, then
				// "...", then a note that 3 more remain.
				int liczbaElementow = 8;
				string bledy = String.Join(Environment.NewLine, result.Take(liczbaElementow).ToArray());
				System.Windows.Forms.MessageBox.Show("Błędy pliku kontrolnego:" + Environment.NewLine + bledy + ((result.Length > liczbaElementow) ? Environment.NewLine + "..." + Environment.NewLine + "Plik zawiera jeszcze " + (result.Length - liczbaElementow) + " błędów." : ""),
					"Błedy pliku kontrolnego",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				ucNaglowek1.SetValidationInfo(true);
			}
		}

		/// <summary>
		/// Re-applies the register visibility, which reloads the grids when the flag turns on.
		/// </summary>
		private void ucNaglowek1_CzyEwidencjaChanged(object sender, EventArgs e)
		{
			UstawFormeCzyEwidencja();
		}

		private void ucNaglowek1_CzyDeklaracjaChanged(object sender, EventArgs e)
		{
			UstawFormeCzyDeklaracja();
		}

		private void btnImportSprzedaz_Click(object sender, EventArgs e)
		{
			// The cursor and grid redraw state are saved so both can be restored on success and in
			// the catch block.
			Cursor oldCursor = this.Cursor;
			bool oldEnableEvents = ucSprzedazWiersz.Redraw;
			try
			{
				if (this.dlgOtworzPlik.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					XmlDocument doc = new XmlDocument();
					// Stops the loaded document from resolving external resources.
					doc.XmlResolver = null;
					doc.Load(this.dlgOtworzPlik.FileName);
					// A file that cannot be read or converted throws and ends in the catch block
					// below.
					Forms.JPK_V7K_3.JPK import = this.creator.Create(doc);

					if (import?.Ewidencja?.SprzedazWiersz != null)
					{
						this.Cursor = Cursors.WaitCursor;
						this.ucSprzedazWiersz.Redraw = false;

						// znalezienie największego istniejącego numeru wiersza
						int override_lp = 0;
						// Finds the highest `LpSprzedazy` in the grid, casting the value to int.
						// With existing rows numbered 1–40, the offset is 40; with an empty grid,
						// it is 0.
						foreach (GridObjectWrapper wrapEl in this.ucSprzedazWiersz.GridData.GetList())
						{
							int lp = (int)wrapEl.DajWartoscObowiazujaca("LpSprzedazy");
							if (lp > override_lp)
								override_lp = lp;
						}
						// dochodzimy do wniosku, że minimalnym numerem pozycji będzie
						// największy istniejący numer pozycji

						// dodanie nowych wierszy
						foreach (Forms.JPK_V7K_3.JPKEwidencjaSprzedazWiersz el in import.Ewidencja.SprzedazWiersz)
						{
							// A temporary wrapper reads the imported element through the grid's
							// descriptors and the sales calculator.
							GridObjectWrapper newWrap = new GridObjectWrapper(el, this.ucSprzedazWiersz.GridData.Wlasciwosci);
							newWrap.UstawWartosc = this.pobierzUstawWarotscSprzedaz;

							int lp = (int)newWrap.DajWartoscObowiazujaca("LpSprzedazy");
							// Imported numbers are shifted past the existing ones, so imported
							// rows 1–3 become 41–43 after 40 existing rows.
							lp += override_lp;
							newWrap.UstawWartoscWlasna("LpSprzedazy", lp);

							// The new grid row receives every descriptor property as an own value.
							// Its calculation baseline is then set from those values.
							var wrap = this.ucSprzedazWiersz.GridData.AddNew();

							foreach (var prop in this.ucSprzedazWiersz.GridData.Wlasciwosci)
							{
								wrap.UstawWartoscWlasna(prop.Nazwa, newWrap.DajWartoscObowiazujaca(prop.Nazwa));
							}
							wrap.UstalPoczatkowyStanObliczenia();
						}
						// Totals are recalculated once, after all rows are added, while redraw is
						// still off.
						ObliczSprzedaz(false, false, false);
						UstawFormeZmianaDanych();

						this.ucSprzedazWiersz.Redraw = oldEnableEvents;
						this.Cursor = oldCursor;

						// The count comes from the imported file's row array.
						System.Windows.Forms.MessageBox.Show("Zaimportowano " + import.Ewidencja.SprzedazWiersz.Length + " wierszy");
					}
					else
					{
						// Shown when the chosen file has no sales row array.
						System.Windows.Forms.MessageBox.Show("Wskazany plik nie zawierał danych do zaimportowania");
					}
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Nie można zaimportować danych z wskazanego pliku. Upewnij się, że wskazany plik jest plikiem JPK w takiej samej wersji, jak edytowana." + Environment.NewLine + Environment.NewLine + "Szczegóły błędu: " + ex.Message,
					"Błedy importu danych",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
				// The catch block restores the cursor and redraw itself, because the success path
				// restores them inline.
				this.Cursor = oldCursor;
				this.ucSprzedazWiersz.Redraw = oldEnableEvents;
			}
		}

		/// <summary>
		/// Same steps as the sales import, applied to purchase rows numbered by `LpZakupu`.
		/// </summary>
		private void btnImportZakup_Click(object sender, EventArgs e)
		{
			Cursor oldCursor = this.Cursor;
			bool oldEnableEvents = ucZakupWiersz.Redraw;
			try
			{
				if (this.dlgOtworzPlik.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					XmlDocument doc = new XmlDocument();
					doc.XmlResolver = null;
					doc.Load(this.dlgOtworzPlik.FileName);
					Forms.JPK_V7K_3.JPK import = this.creator.Create(doc);

					if (import?.Ewidencja?.ZakupWiersz != null)
					{
						this.Cursor = Cursors.WaitCursor;
						this.ucZakupWiersz.Redraw = false;

						// znalezienie największego istniejącego numeru wiersza
						int override_lp = 0;
						foreach (GridObjectWrapper wrapEl in this.ucZakupWiersz.GridData.GetList())
						{
							// Finds the highest existing `LpZakupu`, which becomes the offset
							// added to each imported row number.
							int lp = (int)wrapEl.DajWartoscObowiazujaca("LpZakupu");
							if (lp > override_lp)
								override_lp = lp;
						}
						// dochodzimy do wniosku, że minimalnym numerem pozycji będzie
						// największy istniejący numer pozycji

						// dodanie nowych wierszy
						foreach (Forms.JPK_V7K_3.JPKEwidencjaZakupWiersz el in import.Ewidencja.ZakupWiersz)
						{
							GridObjectWrapper newWrap = new GridObjectWrapper(el, this.ucZakupWiersz.GridData.Wlasciwosci);
							newWrap.UstawWartosc = this.pobierzUstawWarotscZakup;

							int lp = (int)newWrap.DajWartoscObowiazujaca("LpZakupu");
							lp += override_lp;
							newWrap.UstawWartoscWlasna("LpZakupu", lp);

							var wrap = this.ucZakupWiersz.GridData.AddNew();

							foreach (var prop in this.ucZakupWiersz.GridData.Wlasciwosci)
							{
								wrap.UstawWartoscWlasna(prop.Nazwa, newWrap.DajWartoscObowiazujaca(prop.Nazwa));
							}
							wrap.UstalPoczatkowyStanObliczenia();
						}
						// One recalculation of the purchase totals after all rows are added.
						ObliczZakup(false, false, false);
						UstawFormeZmianaDanych();


						this.ucZakupWiersz.Redraw = oldEnableEvents;
						this.Cursor = oldCursor;

						System.Windows.Forms.MessageBox.Show("Zaimportowano " + import.Ewidencja.ZakupWiersz.Length + " wierszy");
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Wskazany plik nie zawierał danych do zaimportowania");
					}
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Nie można zaimportować danych z wskazanego pliku. Upewnij się, że wskazany plik jest plikiem JPK w takiej samej wersji, jak edytowana." + Environment.NewLine + Environment.NewLine + "Szczegóły błędu: " + ex.Message,
					"Błedy importu danych",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
				this.Cursor = oldCursor;
				this.ucZakupWiersz.Redraw = oldEnableEvents;
			}
		}
		#endregion
	}
}
