/*
 * Loads a JPK document into a tabbed editor and turns the edits back into validated XML.
 * ViewDocument deserialises the file into the jpk object and hands it to the header, declaration
 * and grid controls; GetEditedXML makes the controls save into jpk, then serialises and validates
 * it. The header's CzyEwidencja and CzyDeklaracja flags decide which editors are shown and which
 * parts of jpk survive serialisation. Every grid edit, added or removed row, and import reruns
 * ObliczSprzedaz or ObliczZakup: these recompute the Ctrl totals through ObliczJPK, refresh the
 * text boxes, recalculate the declaration when it is enabled, and mark the document modified.
 * ViewDocument must run before GetEditedXML or any handler, because they all dereference jpk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Entities;
using Jpk.Forms;
using Jpk.Forms.JPK_V7M_3;
using Jpk.Presentation.Module.JpkDocumentPreview.Common;
using Jpk.Presentation.Module.XmlPreviewPres;
using eDeklaracje.Common;
using System.Globalization;
using Jpk.Forms.Common;
using Infra.Formy;

namespace Jpk.Presentation.Module.JpkDocumentPreview.JPK_V7M_3
{
    [JpkFormCode("JPK_V7M (3)")]
    public partial class JpkV7MPreview : UserControl, IJPKEditor, IViewDocument, IControlsReadOnlyNotify
    {
        /// <summary>
        /// Set by ViewDocument and read only there, for its file, CustomName and IsXmlValid.
        /// </summary>
        private JpkDocument document;
        /// <summary>
        /// Built from the loaded file in ViewDocument and rebuilt from the freshly serialised XML
        /// in GetEditedXML, so Validate, here and in ucNaglowek1_ValidateClicked, checks the
        /// current edits rather than the original file.
        /// </summary>
        private IJpkForm jpkForm;
        /// <summary>
        /// The model handed to the header, declaration and grid controls and to the Ctrl wrappers;
        /// GetEditedXML serialises it after those controls have saved into it.
        /// </summary>
        private JPK jpk;
        /// <summary>
        /// Converts in both directions: Create(XmlDocument) yields a JPK and Create(JPK) yields
        /// XML; the import handlers also use it to read the chosen file.
        /// </summary>
        private XmlCreator<JPK> creator = new XmlCreator<JPK>(false);

        /// <summary>
        /// Row calculators and accessors: the same instances go to GridData in
        /// RefreshEwidencjaData, and the accessor is also set on imported row wrappers, so imported
        /// values are read the same way as grid rows.
        /// </summary>
        private IObliczObiekt obliczSprzedaz = new SprzedazWierszOblicz();
        private IUstawPobierzWartosc pobierzUstawWarotscSprzedaz = new SprzedazWierszOblicz();
        private IObliczObiekt obliczZakup = new ZakupWierszOblicz();
        private IUstawPobierzWartosc pobierzUstawWarotscZakup = new ZakupWierszOblicz();
        /// <summary>
        /// Called with a wrapper around the SprzedazCtrl or ZakupCtrl block, and after a row
        /// removal with the grid's row list, each tagged with a section name.
        /// </summary>
        private IObliczPlik obliczPlik = new ObliczJPK();

        public JpkV7MPreview()
        {
            // Builds only the designer layout; nothing is filled in until ViewDocument supplies a
            // document.
            InitializeComponent();
        }

        /// <summary>
        /// Reads the name currently in the header editor, so it reflects the user's edits rather
        /// than the name stored in the loaded document.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CustomName
        {
            get { return this.ucNaglowek1.NazwaDokumentu; }
        }

        /// <summary>
        /// Set by every data-change handler through UstawFormeZmianaDanych; cleared at the end of
        /// ViewDocument and of GetEditedXML.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDocumentModified { get; set; }

        /// <summary>
        /// Order matters: ucNaglowek1.SetData must run before the two UstawForme calls, which read
        /// its CzyDeklaracja and CzyEwidencja flags and then fill the declaration editor and the
        /// grids from jpk.
        /// </summary>
        public void ViewDocument(JpkDocument jpkDocument)
        {
            document = jpkDocument;
            this.jpkForm = JpkFormCreator.CreateJpkForm(jpkDocument.JpkFile, document.CustomName);

            jpk = creator.Create(jpkDocument.JpkFile);

            this.ucNaglowek1.SetData(document.CustomName, jpk);

            UstawFormeCzyDeklaracja();
            UstawFormeCzyEwidencja();

            // Grids that already hold rows show only the columns that contain data; a missing or
            // empty row array keeps the designer's All setting, because a null length compared
            // with 0 is false.
            if (jpk?.Ewidencja?.SprzedazWiersz?.Length > 0)
                this.ucSprzedazWiersz.VisibleColumns = VisibleColumnsEnum.WithData;
            if (jpk?.Ewidencja?.ZakupWiersz?.Length > 0)
                this.ucZakupWiersz.VisibleColumns = VisibleColumnsEnum.WithData;

            // Cleared only after the whole setup, so the document starts out unmodified whatever
            // the steps above did.
            this.IsDocumentModified = false;

            // walidacja
            this.ucNaglowek1.SetValidationInfo(document.IsXmlValid);
        }

        /// <summary>
        /// Header data is saved first. Parts switched off in the header are then removed from jpk
        /// so they are not serialised, the declaration editor saves only while enabled, and the
        /// Ctrl blocks are written from the text boxes. The XML is then re-read into jpkForm and
        /// validated, the header's validity marker is updated, and the modified flag is cleared
        /// because the caller now holds the edited XML.
        /// </summary>
        public XmlDocument GetEditedXML()
        {
            this.ucNaglowek1.SaveData();

            // If this runs while the option is off, all rows are dropped; switching the option
            // back on later starts from a new empty JPKEwidencja created in RefreshEwidencjaData.
            if(!this.ucNaglowek1.CzyEwidencja)
            {
                jpk.Ewidencja = null;
            }
            if (this.ucNaglowek1.CzyDeklaracja)
            {
                this.ucDeklaracja1.SaveData();
            }
            else
            {
                jpk.Deklaracja = null;
            }

            // Missing Ctrl blocks are created, so a serialised Ewidencja carries both control
            // blocks.
            if(jpk.Ewidencja != null)
            {
                if (jpk.Ewidencja.SprzedazCtrl == null)
                    jpk.Ewidencja.SprzedazCtrl = new JPKEwidencjaSprzedazCtrl();

                // The count is written as digits only with the invariant culture, so the int.TryParse
                // in RefreshEwidencjaData can read it back; for example 42M becomes "42", and an
                // empty box becomes "0".
                jpk.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy = txtSprzedazCtrlLiczba.Wartosc.GetValueOrDefault(0M).ToString("0", CultureInfo.InvariantCulture);
                // An empty tax box is written as 0.
                jpk.Ewidencja.SprzedazCtrl.PodatekNalezny = txtSprzedazCtrlPodatek.Wartosc.GetValueOrDefault();

                if (jpk.Ewidencja.ZakupCtrl == null)
                    jpk.Ewidencja.ZakupCtrl = new JPKEwidencjaZakupCtrl();

                jpk.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow = txtZakupCtrlLiczba.Wartosc.GetValueOrDefault(0M).ToString("0", CultureInfo.InvariantCulture);
                jpk.Ewidencja.ZakupCtrl.PodatekNaliczony = txtZakupCtrlPodatek.Wartosc.GetValueOrDefault();
            }

            // Serialising first and building the form from that same XML means validation sees
            // exactly what the caller receives.
            XmlDocument xml = creator.Create(jpk);

            this.jpkForm = JpkFormCreator.CreateJpkForm(xml, this.ucNaglowek1.NazwaDokumentu);

            // A null or empty error array counts as valid.
            string[] errors = this.jpkForm.Validate();
            this.ucNaglowek1.SetValidationInfo(errors == null || errors.Length == 0);

            this.IsDocumentModified = false;

            return xml;
        }

        /// <summary>
        /// Fills both grids and the four Ctrl text boxes from jpk.Ewidencja, creating an empty
        /// JPKEwidencja when it is missing, and then runs the first calculation pass for both
        /// sections.
        /// </summary>
        private void RefreshEwidencjaData()
        {
            // Records whether Ewidencja was created here. It is passed on as overrideValues, so
            // for a brand-new block the computed totals overwrite both own and calculated values
            // in the boxes instead of only updating the calculated ones.
            bool utworzonoObiekt = false;
            if (jpk.Ewidencja == null)
            {
                utworzonoObiekt = true;
                jpk.Ewidencja = new JPKEwidencja();
            }

            // GridData receives the row array (null when the file has no rows), the column
            // descriptors, and the calculator and accessor instances from the fields.
            var sprzedazList = new GridData(jpk, jpk.Ewidencja?.SprzedazWiersz, SprzedazWierszDeskryptor.Wlasciwosci, obliczSprzedaz, pobierzUstawWarotscSprzedaz);
            this.ucSprzedazWiersz.SetData(sprzedazList);

            // Without a SprzedazCtrl block both boxes start empty; ObliczSprzedaz below then
            // creates the block.
            if (jpk?.Ewidencja?.SprzedazCtrl != null)
            {
                // A stored count that is missing or not a whole number is shown as empty.
                int liczbaSprzedazy;
                this.txtSprzedazCtrlLiczba.WartoscWlasnaIObliczona = int.TryParse(jpk.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy, NumberStyles.Integer, CultureInfo.InvariantCulture, out liczbaSprzedazy) ? (decimal?)liczbaSprzedazy : null;
                this.txtSprzedazCtrlPodatek.WartoscWlasnaIObliczona = jpk.Ewidencja.SprzedazCtrl.PodatekNalezny;
            }
            else
            {
                this.txtSprzedazCtrlLiczba.WartoscWlasnaIObliczona = null;
                this.txtSprzedazCtrlPodatek.WartoscWlasnaIObliczona = null;

            }

            var zakupList = new GridData(jpk, jpk.Ewidencja?.ZakupWiersz, ZakupWierszDeskryptor.Wlasciwosci, obliczZakup, pobierzUstawWarotscZakup);
            this.ucZakupWiersz.SetData(zakupList);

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

            // firstTime is true here, so the Ctrl totals are computed and shown, but the rows and
            // the declaration are not recalculated.
            ObliczSprzedaz(true, false, utworzonoObiekt);
            ObliczZakup(true, false, utworzonoObiekt);
        }

        /// <summary>
        /// Only the visible case reloads the grids, so switching the option off merely hides them
        /// and leaves jpk.Ewidencja in place until GetEditedXML removes it. The declaration editor
        /// is told the flag only while the declaration is enabled.
        /// </summary>
        private void UstawFormeCzyEwidencja()
        {
            if (this.ucNaglowek1.CzyEwidencja)
            {
                this.pnlEwidencjaSprzedaz.Visible = true;
                this.pnlEwidencjaSprzedazBrak.Visible = false;
                this.pnlEwidencjaZakup.Visible = true;
                this.pnlEwidencjaZakupBrak.Visible = false;

                RefreshEwidencjaData();
            }
            else
            {
                this.pnlEwidencjaSprzedaz.Visible = false;
                this.pnlEwidencjaSprzedazBrak.Visible = true;
                this.pnlEwidencjaZakup.Visible = false;
                this.pnlEwidencjaZakupBrak.Visible = true;
            }

            if(this.ucNaglowek1.CzyDeklaracja)
            {
                this.ucDeklaracja1.UstawFormeCzyEwidencja(this.ucNaglowek1.CzyEwidencja);
            }
        }

        /// <summary>
        /// Each time the declaration is switched on, ucDeklaracja1 is reloaded from jpk; switching
        /// it off only hides the editor, and jpk.Deklaracja is removed later by GetEditedXML.
        /// </summary>
        private void UstawFormeCzyDeklaracja()
        {
            if (this.ucNaglowek1.CzyDeklaracja)
            {
                this.ucDeklaracja1.Visible = true;
                this.pnlDeklaracjaBrak.Visible = false;
                this.ucDeklaracja1.SetData(jpk);
            }
            else
            {
                this.ucDeklaracja1.Visible = false;
                this.pnlDeklaracjaBrak.Visible = true;
            }
        }

        /// <summary>
        /// Shared by every change handler: it flags the document as modified and puts the header's
        /// validation marker into its unknown state, because an earlier validation result no longer
        /// describes the data.
        /// </summary>
        private void UstawFormeZmianaDanych()
        {
            this.IsDocumentModified = true;
            this.ucNaglowek1.SetValidationInfoUnknown();
        }

        /// <summary>
        /// Recomputes the SprzedazCtrl totals. The descriptors mark both fields as editable,
        /// calculated and non-null, with the count edited as decimal but stored as string. Current
        /// box values enter the wrapper as calculated or own values (see AddValueToWrapper) and
        /// ObliczJPK computes the block. Rows are recomputed only when requested after the first
        /// pass, and the results go back into the boxes. After the first pass, the declaration is
        /// also recalculated when it is enabled.
        /// </summary>
        private void ObliczSprzedaz(bool firstTime, bool liczycWiersze, bool utworzonoObiekt)
        {
            var wlasciwosci = new List<WartoscDeskryptor>
            {
                new WartoscDeskryptor { CzyDozwolonyNull = false, CzyEdycja = true, CzyObliczana = true, Nazwa = "LiczbaWierszySprzedazy", TypDanychEdycji = typeof(decimal), TypDanychWartosci = typeof(string) },
                new WartoscDeskryptor { CzyDozwolonyNull = false, CzyEdycja = true, CzyObliczana = true, Nazwa = "PodatekNalezny", TypDanychEdycji = typeof(decimal), TypDanychWartosci = typeof(decimal) },
            };

            // Missing blocks are created so that there is always an object to wrap; this means a
            // change event can also create Ewidencja.
            if (this.jpk.Ewidencja == null)
                this.jpk.Ewidencja = new JPKEwidencja();
            if (this.jpk.Ewidencja.SprzedazCtrl == null)
                this.jpk.Ewidencja.SprzedazCtrl = new JPKEwidencjaSprzedazCtrl();

            var wrap = new GridObjectWrapper(jpk.Ewidencja.SprzedazCtrl, wlasciwosci);

            wrap.DaneDodatkowe = jpk;

            AddValueToWrapper(wrap, this.txtSprzedazCtrlLiczba, "LiczbaWierszySprzedazy");
            AddValueToWrapper(wrap, this.txtSprzedazCtrlPodatek, "PodatekNalezny");

            this.obliczPlik.Oblicz(wrap, "SprzedazCtrl");

            // Rows are recalculated only when liczycWiersze is set and this is not the first pass;
            // among the handlers here, only RemoveClicked does that.
            if (!firstTime & liczycWiersze)
                this.obliczPlik.Oblicz(this.ucSprzedazWiersz.GridData.GetList(), "SprzedazWiersz");

            OdswiezSprzedazCtrl(wrap, firstTime, utworzonoObiekt);

            if (!firstTime)
            {
                if (ucNaglowek1.CzyDeklaracja)
                    ucDeklaracja1.CalculateObject(false, false);
            }
        }

        /// <summary>
        /// Same steps as ObliczSprzedaz, applied to the ZakupCtrl block, the ZakupWiersz rows and
        /// the txtZakupCtrl boxes.
        /// </summary>
        private void ObliczZakup(bool firstTime, bool liczycWiersze, bool utworzonoObiekt)
        {
            var wlasciwosci = new List<WartoscDeskryptor>
            {
                new WartoscDeskryptor { CzyDozwolonyNull = false, CzyEdycja = true, CzyObliczana = true, Nazwa = "LiczbaWierszyZakupow", TypDanychEdycji = typeof(decimal), TypDanychWartosci = typeof(string) },
                new WartoscDeskryptor { CzyDozwolonyNull = false, CzyEdycja = true, CzyObliczana = true, Nazwa = "PodatekNaliczony", TypDanychEdycji = typeof(decimal), TypDanychWartosci = typeof(decimal) },
            };

            if (this.jpk.Ewidencja == null)
                this.jpk.Ewidencja = new JPKEwidencja();
            if (this.jpk.Ewidencja.ZakupCtrl == null)
                this.jpk.Ewidencja.ZakupCtrl = new JPKEwidencjaZakupCtrl();

            var wrap = new GridObjectWrapper(jpk.Ewidencja.ZakupCtrl, wlasciwosci);

            wrap.DaneDodatkowe = jpk;

            AddValueToWrapper(wrap, this.txtZakupCtrlLiczba, "LiczbaWierszyZakupow");
            AddValueToWrapper(wrap, this.txtZakupCtrlPodatek, "PodatekNaliczony");

            this.obliczPlik.Oblicz(wrap, "ZakupCtrl");

            if (!firstTime & liczycWiersze)
                this.obliczPlik.Oblicz(this.ucZakupWiersz.GridData.GetList(), "ZakupWiersz");

            OdswiezZakupCtrl(wrap, firstTime, utworzonoObiekt);

            if (!firstTime)
            {
                if (ucNaglowek1.CzyDeklaracja)
                    ucDeklaracja1.CalculateObject(false, false);
            }
        }

        /// <summary>
        /// With overrideValues, the computed totals become both the own and the calculated value of
        /// each box. Otherwise only the calculated value changes; on the first pass, each box shows
        /// its own value when it equals the computed one and the computed value when they differ.
        /// Example: own 10 and computed 12 presents 12, while own 12 and computed 12 presents the
        /// own value.
        /// </summary>
        private void OdswiezSprzedazCtrl(GridObjectWrapper wrap, bool firstTime, bool overrideValues)
        {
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

                    if (firstTime)
                    {
                        if (this.txtSprzedazCtrlLiczba.WartoscWlasna == this.txtSprzedazCtrlLiczba.WartoscObliczona)
                            this.txtSprzedazCtrlLiczba.WartoscPrezentowana = PrezentowanaWartosc.WartoscWlasna;
                        else
                            this.txtSprzedazCtrlLiczba.WartoscPrezentowana = PrezentowanaWartosc.WartoscObliczona;
                        if (this.txtSprzedazCtrlPodatek.WartoscWlasna == this.txtSprzedazCtrlPodatek.WartoscObliczona)
                            this.txtSprzedazCtrlPodatek.WartoscPrezentowana = PrezentowanaWartosc.WartoscWlasna;
                        else
                            this.txtSprzedazCtrlPodatek.WartoscPrezentowana = PrezentowanaWartosc.WartoscObliczona;
                    }
                }
            }
            else
            {
                // Without a block, only the calculated values are cleared; any own values stay in
                // the boxes.
                this.txtSprzedazCtrlLiczba.WartoscObliczona = null;
                this.txtSprzedazCtrlPodatek.WartoscObliczona = null;
            }
        }

        /// <summary>
        /// Mirror of OdswiezSprzedazCtrl for the txtZakupCtrl boxes and the ZakupCtrl fields.
        /// </summary>
        private void OdswiezZakupCtrl(GridObjectWrapper wrap, bool firstTime, bool overrideValues)
        {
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
                        if (this.txtZakupCtrlLiczba.WartoscWlasna == this.txtZakupCtrlLiczba.WartoscObliczona)
                            this.txtZakupCtrlLiczba.WartoscPrezentowana = PrezentowanaWartosc.WartoscWlasna;
                        else
                            this.txtZakupCtrlLiczba.WartoscPrezentowana = PrezentowanaWartosc.WartoscObliczona;
                        if (this.txtZakupCtrlPodatek.WartoscWlasna == this.txtZakupCtrlPodatek.WartoscObliczona)
                            this.txtZakupCtrlPodatek.WartoscPrezentowana = PrezentowanaWartosc.WartoscWlasna;
                        else
                            this.txtZakupCtrlPodatek.WartoscPrezentowana = PrezentowanaWartosc.WartoscObliczona;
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
        /// Copies a box value into the wrapper while keeping its origin. A value equal to the box's
        /// calculated value is stored as calculated; anything else is stored as the user's own
        /// value. Example: calculated 5 and shown 5 stores calculated 5, while shown 7 stores own
        /// 7; two nulls also count as equal. When propName is empty, the control's Name is used
        /// instead.
        /// </summary>
        private static void AddValueToWrapper(GridObjectWrapper wrap, InfraCalcuateTextBox box, string propName = null)
        {
            if (string.IsNullOrEmpty(propName))
                propName = box.Name;

            if (box.Wartosc == box.WartoscObliczona)
                wrap.UstawWartoscObliczona(propName, box.Wartosc);
            else
                wrap.UstawWartoscWlasna(propName, box.Wartosc);
        }

        #region IControlsReadOnlyNotify

        public bool BeforeSetReadOnly()
        {
            return true;
        }

        /// <summary>
        /// Enables both Excel export buttons after the read-only switch, so the grid contents can
        /// still be exported.
        /// </summary>
        public void AfterReadOnly()
        {
            this.btnSaveExcelSprzedaz.Enabled = true;
            this.btnSaveExcelZakup.Enabled = true;
        }
        #endregion

        #region KontrolaSprzedazy
        /// <summary>
        /// Adding a row recomputes only the Ctrl totals and leaves the rows as they are.
        /// </summary>
        private void ucSprzedazWiersz_AddClicked(object sender, EventArgs e)
        {
            ObliczSprzedaz(false, false, false);
            UstawFormeZmianaDanych();
        }
        /// <summary>
        /// Removal is the only grid event that passes liczycWiersze, so ObliczJPK also recalculates
        /// the remaining rows.
        /// </summary>
        private void ucSprzedazWiersz_RemoveClicked(object sender, EventArgs e)
        {
            ObliczSprzedaz(false, true, false);
            UstawFormeZmianaDanych();
        }
        private void ucSprzedazWiersz_ValueChanged(object sender, EventArgs e)
        {
            ObliczSprzedaz(false, false, false);
            UstawFormeZmianaDanych();
        }
        #endregion

        #region KontrolaZakupu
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
        #endregion

        #region Deklaracja
        /// <summary>
        /// Declaration edits only mark the document modified; this control recomputes no totals for
        /// them.
        /// </summary>
        private void ucDeklaracja1_DaneChanged(object sender, EventArgs e)
        {
            UstawFormeZmianaDanych();
        }
        /// <summary>
        /// The declaration editor adjusts itself to the CelZlozenia chosen in the header.
        /// </summary>
        private void ucNaglowek1_CelZlozeniaChanged(object sender, EventArgs e)
        {
            this.ucDeklaracja1.UstawFormceCelZlozenia();
        }
        #endregion

        #region ZapiszToExcela
        private void btnSaveExcelSprzedaz_Click(object sender, EventArgs e)
        {
            // The export works from the grid's own data; only the fixed label differs between the
            // two buttons.
            this.ucSprzedazWiersz.SaveToExcel("Ewidencja Sprzedaży");
        }
        private void btnSaveExcelZakup_Click(object sender, EventArgs e)
        {
            this.ucZakupWiersz.SaveToExcel("Ewidencja Zakupu");
        }
        #endregion

        #region Import
        /// <summary>
        /// Appends SprzedazWiersz rows from another JPK file. Imported rows are renumbered after
        /// the highest LpSprzedazy already in the grid, copied into new grid rows property by
        /// property, and then the totals are recomputed and the document is marked modified.
        /// Example: if the grid's highest number is 120, imported rows numbered 1 to 3 become 121
        /// to 123.
        /// </summary>
        private void btnImportSprzedaz_Click(object sender, EventArgs e)
        {
            // The cursor and Redraw states are saved so they can be restored both after a
            // successful import and in the catch block.
            var cursor = this.Cursor;
            bool ucRedraw = ucSprzedazWiersz.Redraw;
            try
            {
                if (dlgOtworzPlik.ShowDialog() == DialogResult.OK)
                {
                    XmlDocument xml = new XmlDocument();
                    xml.Load(dlgOtworzPlik.FileName);
                    JPK jpkNew = creator.Create(xml);

                    decimal ctrlLiczba = this.txtSprzedazCtrlLiczba.Wartosc.GetValueOrDefault();
                    decimal ctrlPodatek = this.txtSprzedazCtrlPodatek.Wartosc.GetValueOrDefault();

                    // A file with no rows array, or one that deserialises to null, only shows a
                    // message; the grid and the totals stay untouched.
                    if (jpkNew?.Ewidencja?.SprzedazWiersz != null)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        ucSprzedazWiersz.Redraw = false;

                        // Every existing row is scanned for the highest number; an empty grid
                        // leaves 0, so imported numbers are kept as they are.
                        int nrLp = 0;
                        foreach (GridObjectWrapper item in ucSprzedazWiersz.GridData.GetList())
                        {
                            int lp = (int)item.DajWartoscObowiazujaca("LpSprzedazy");
                            if (lp > nrLp)
                                nrLp = lp;
                        }

                        foreach (JPKEwidencjaSprzedazWiersz wiersz in jpkNew.Ewidencja.SprzedazWiersz)
                        {
                            // Wrapping the source row with the grid's descriptors and accessor
                            // lets its values be read exactly as the grid reads its own rows.
                            GridObjectWrapper wrap = new GridObjectWrapper(wiersz, ucSprzedazWiersz.GridData.Wlasciwosci);
                            wrap.UstawWartosc = this.pobierzUstawWarotscSprzedaz;

                            int nrLpSprzedazy = (int)wrap.DajWartoscObowiazujaca("LpSprzedazy");
                            nrLpSprzedazy += nrLp;
                            wrap.UstawWartoscWlasna("LpSprzedazy", nrLpSprzedazy);

                            // nowy rekord do dodania do grida
                            GridObjectWrapper wrapGrid = ucSprzedazWiersz.GridData.AddNew();                            
                            // Every descriptor's current value is copied into the new row as an
                            // own value before UstalPoczatkowyStanObliczenia is called on it.
                            foreach (var prop in ucSprzedazWiersz.GridData.Wlasciwosci)
                            {
                                wrapGrid.UstawWartoscWlasna(prop.Nazwa, wrap.DajWartoscObowiazujaca(prop.Nazwa));
                            }
                            wrapGrid.UstalPoczatkowyStanObliczenia();
                        }

                        // Totals are recomputed once for the whole batch, without recalculating
                        // the rows.
                        ObliczSprzedaz(false, false, false);
                        UstawFormeZmianaDanych();

                        ucSprzedazWiersz.Redraw = ucRedraw;
                        this.Cursor = cursor;

                        MessageBox.Show("Zaimportowano " + jpkNew.Ewidencja.SprzedazWiersz.Length + " wierszy");
                    }
                    else
                        MessageBox.Show("Wskazany plik nie zawierał danych do zaimportowania");
                }
            }
            catch (Exception ex)
            {
                // Any failure, from reading the file to casting a row number, ends here; the
                // cursor and Redraw are restored, and rows added before the failure remain in the
                // grid.
                MessageBox.Show("Nie można zaimportować danych z wskazanego pliku. Upewnij się, że wskazany plik jest plikiem JPK w takiej samej wersji, jak edytowana." + Environment.NewLine + Environment.NewLine + "Szczegóły błędu: " + ex.Message, "Błedy importu danych", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = cursor;
                ucSprzedazWiersz.Redraw = ucRedraw;
            }
        }
        /// <summary>
        /// Same flow as btnImportSprzedaz_Click, for ZakupWiersz rows numbered by LpZakupu.
        /// </summary>
        private void btnImportZakup_Click(object sender, EventArgs e)
        {
            var cursor = this.Cursor;
            bool ucRedraw = ucZakupWiersz.Redraw;
            try
            {
                if (dlgOtworzPlik.ShowDialog() == DialogResult.OK)
                {
                    XmlDocument xml = new XmlDocument();
                    xml.Load(dlgOtworzPlik.FileName);
                    JPK jpkNew = creator.Create(xml);

                    decimal ctrlLiczba = this.txtZakupCtrlLiczba.Wartosc.GetValueOrDefault();
                    decimal ctrlPodatek = this.txtZakupCtrlPodatek.Wartosc.GetValueOrDefault();

                    if (jpkNew?.Ewidencja?.ZakupWiersz != null)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        ucZakupWiersz.Redraw = false;

                        int nrLp = 0;
                        foreach (GridObjectWrapper item in ucZakupWiersz.GridData.GetList())
                        {
                            int lp = (int)item.DajWartoscObowiazujaca("LpZakupu");
                            if (lp > nrLp)
                                nrLp = lp;
                        }

                        foreach (JPKEwidencjaZakupWiersz wiersz in jpkNew.Ewidencja.ZakupWiersz)
                        {
                            GridObjectWrapper wrap = new GridObjectWrapper(wiersz, ucZakupWiersz.GridData.Wlasciwosci);
                            wrap.UstawWartosc = this.pobierzUstawWarotscZakup;

                            int nrLpZakupu = (int)wrap.DajWartoscObowiazujaca("LpZakupu");
                            nrLpZakupu += nrLp;
                            wrap.UstawWartoscWlasna("LpZakupu", nrLpZakupu);

                            // nowy rekord do dodania do grida
                            GridObjectWrapper wrapGrid = ucZakupWiersz.GridData.AddNew();
                            foreach (var prop in ucZakupWiersz.GridData.Wlasciwosci)
                            {
                                wrapGrid.UstawWartoscWlasna(prop.Nazwa, wrap.DajWartoscObowiazujaca(prop.Nazwa));
                            }
                            wrapGrid.UstalPoczatkowyStanObliczenia();
                        }

                        ObliczZakup(false, false, false);
                        UstawFormeZmianaDanych();

                        ucZakupWiersz.Redraw = ucRedraw;
                        this.Cursor = cursor;

                        MessageBox.Show("Zaimportowano " + jpkNew.Ewidencja.ZakupWiersz.Length + " wierszy");
                    }
                    else
                        MessageBox.Show("Wskazany plik nie zawierał danych do zaimportowania");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można zaimportować danych z wskazanego pliku. Upewnij się, że wskazany plik jest plikiem JPK w takiej samej wersji, jak edytowana." + Environment.NewLine + Environment.NewLine + "Szczegóły błędu: " + ex.Message, "Błedy importu danych", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = cursor;
                ucZakupWiersz.Redraw = ucRedraw;
            }
        }
        #endregion

        #region Walidacja

        /// <summary>
        /// Runs the full GetEditedXML to rebuild jpkForm from the current edits, then restores
        /// IsDocumentModified, so pressing validate never clears the modified flag. Validate then
        /// runs again here to get the messages.
        /// </summary>
        private void ucNaglowek1_ValidateClicked(object sender, EventArgs e)
        {
            bool zmodyfikowany = this.IsDocumentModified;
            GetEditedXML();
            this.IsDocumentModified = zmodyfikowany;

            string[] errors = this.jpkForm?.Validate();

            if (errors != null && errors.Length > 0)
            {
                this.ucNaglowek1.SetValidationInfo(false);

                // At most 8 errors are listed, and the rest are only counted. Example: with 11
                // errors, the first 8 are shown, followed by a line giving the remaining 3.
                int iloscWyswietlona = 8;

                string komunikat = string.Join(Environment.NewLine, errors.Take(iloscWyswietlona).ToArray());

                MessageBox.Show("Błędy pliku kontrolnego:" + Environment.NewLine
                    + komunikat
                    + (errors.Length > iloscWyswietlona
                        ? Environment.NewLine + "..." + Environment.NewLine + "Plik zawiera jeszcze " + (errors.Length - iloscWyswietlona) + " błędów."
                        : "")
                        , "Błedy pliku kontrolnego", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                this.ucNaglowek1.SetValidationInfo(true);
            }
        }

        #endregion

        private void ucNaglowek1_CzyEwidencjaChanged(object sender, EventArgs e)
        {
            // The same method that sets up the tabs on load also runs for every toggle, so
            // switching the option on reloads the grids from jpk.
            UstawFormeCzyEwidencja();
        }

        private void ucNaglowek1_CzyDeklaracjaChanged(object sender, EventArgs e)
        {
            // After reloading or hiding the declaration, the editor is given the current Ewidencja
            // flag, which UstawFormeCzyDeklaracja does not pass itself.
            UstawFormeCzyDeklaracja();
            if (this.ucNaglowek1.CzyDeklaracja)
                this.ucDeklaracja1.UstawFormeCzyEwidencja(this.ucNaglowek1.CzyEwidencja);
        }
    }
}
