/*
 * Edits one JPK_V7K (2) file in four tabs: a header, the sales and purchase register grids with
 * their control totals, and a declaration. ViewDocument parses the file into the shared jpk model
 * and fills the tabs, and the header's checkboxes decide whether the register and declaration
 * panels are shown. Each register edit goes through ObliczSprzedaz or ObliczZakup, which pass the
 * text boxes' control values and the model to the calculation objects, write computed totals back
 * to the boxes and, when the declaration is on, recalculate it. GetEditedXML folds the tabs back
 * into jpk, drops the parts switched off in the header, rebuilds the XML and validates it.
 * ViewDocument must run before anything else, since every other path reads jpk.
 */
using Infra.Formy;
using Jpk.Forms;
using Jpk.Forms.Common;
using Jpk.Forms.JPK_V7K_2;
using Jpk.Model;
using Jpk.Presentation.Module.JpkDocumentPreview.Common;
using Jpk.Presentation.Module.XmlPreviewPres;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using System.Globalization;

namespace Jpk.Presentation.Module.JpkDocumentPreview.JPK_V7K_2
{
    [JpkFormCode("JPK_V7K (2)")]
    public partial class JpkV7KPreview : UserControl, IJPKEditor, IViewDocument, IControlsReadOnlyNotify
    {

        /// <summary>
        /// Converts both ways: Create(XmlDocument) yields the JPK model and Create(JPK) yields XML,
        /// so loading, saving and row import all share this one instance.
        /// </summary>
        XmlCreator<JPK> creator = new XmlCreator<JPK>(false);

        /// <summary>
        /// The document passed to ViewDocument; only its CustomName and IsXmlValid are read, and
        /// only during loading.
        /// </summary>
        JpkDocument document;
        /// <summary>
        /// Form wrapper used to check the form code on load and to validate; GetEditedXML replaces
        /// it with one built from the freshly generated XML, so the validate handler checks the
        /// current edits.
        /// </summary>
        IJpkForm jpkForm;
        /// <summary>
        /// The model every tab edits in place; it is null until ViewDocument runs, and the other
        /// methods read it without a null check.
        /// </summary>
        JPK jpk;

        //Obliczenia
        IObliczObiekt obliczSprzedaz = new SprzedazWierszOblicz();
        /// <summary>
        /// Sales and purchase rows each get two separate calculator instances, one per interface:
        /// the IObliczObiekt one goes into the grid data, and the IUstawPobierzWartosc one also
        /// serves as the value setter for imported rows.
        /// </summary>
        IUstawPobierzWartosc pobierzUstawWarotscSprzedaz = new SprzedazWierszOblicz();
        IObliczObiekt obliczZakup = new ZakupWierszOblicz();
        IUstawPobierzWartosc pobierzUstawWarotscZakup = new ZakupWierszOblicz();
        /// <summary>
        /// Calculates file-level values by section name, such as the control totals and, after a
        /// row removal, the whole row list.
        /// </summary>
        IObliczPlik obliczPlik = new ObliczJPK();

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CustomName
        {
            // The name comes from the header tab, so it follows edits made there rather than the
            // name the document was opened with.
            get { return ucNaglowek1.NazwaDokumentu; }
        }

        /// <summary>
        /// Set by every edit handler through UstawFormeZmianaDanych and cleared by ViewDocument and
        /// GetEditedXML.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDocumentModified { get; set; }

        public JpkV7KPreview()
        {
            InitializeComponent();
        }

        #region IJPKEditor members

        public void ViewDocument(JpkDocument jpkDocument)
        {
            document = jpkDocument;
            // The form wrapper is built here only to check the form code; a file of any other form
            // type stops loading before the model is parsed.
            jpkForm = JpkFormCreator.CreateJpkForm(jpkDocument.JpkFile, jpkDocument.CustomName);
            if (jpkForm.FormSystemCode != "JPK_V7K (2)")
            {
                throw new InvalidOperationException("Zły typ dokumentu: " + jpkForm.FormSystemCode);
            }

            // Parses the same XML into the model that all tabs bind to.
            jpk = creator.Create(jpkDocument.JpkFile); ;

            //Zasuwamy dane do formatki
            ucNaglowek1.SetData(document.CustomName ,jpk);                        
            // The stored validity flag is shown until the next validation or edit.
            ucNaglowek1.SetValidationInfo(document.IsXmlValid);

            // Panels are set up only after the header has its data, because both methods read the
            // header's checkboxes; the register one also builds the grids from jpk.
            UstawFormeCzyEwidencja();
            UstawFormeCzyDeklaracja();

            // A file that already has rows shows only the columns with data; otherwise the grid
            // keeps its current column setting, which the designer sets to all columns.
            if (jpk?.Ewidencja?.SprzedazWiersz?.Length > 0)
            {
                ucSprzedazWiersz.VisibleColumns = VisibleColumnsEnum.WithData;
            }
            if (jpk?.Ewidencja?.ZakupWiersz?.Length > 0)
            {
                ucZakupWiersz.VisibleColumns = VisibleColumnsEnum.WithData;
            }

            //Ustalamy flage
            IsDocumentModified = false;
        }

        /// <summary>
        /// Returns the XML of the current edits and refreshes the header's validity mark. The model
        /// is changed in place, so parts removed here stay removed from jpk.
        /// </summary>
        public XmlDocument GetEditedXML()
        {
            //Zatwierdzamy dane w form
            ucNaglowek1.SaveData();

            // With the register switched off, the whole Ewidencja, rows and control totals alike,
            // is dropped from the output.
            if (!ucNaglowek1.CzyEwidencja)
            {
                jpk.Ewidencja = null;
            }

            // The declaration tab writes into jpk only when it is switched on; otherwise the
            // declaration is removed.
            if (ucNaglowek1.CzyDeklaracja)
            {
                ucDeklaracja1.SaveData();
            }
            else
            {
                jpk.Deklaracja = null;
            }

            // Control sections are created if missing, so any register kept in the output carries
            // both SprzedazCtrl and ZakupCtrl.
            if (jpk.Ewidencja != null)
            {
                if (jpk.Ewidencja.SprzedazCtrl == null)
                {
                    jpk.Ewidencja.SprzedazCtrl = new JPKEwidencjaSprzedazCtrl();
                }
                // The count is stored as text formatted without grouping or culture: an empty box
                // becomes "0" and a value of 12 becomes "12".
                jpk.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy =
                    txtSprzedazCtrlLiczba.Wartosc.GetValueOrDefault(0).ToString("0", CultureInfo.InvariantCulture);
                // An empty tax box is written as 0.
                jpk.Ewidencja.SprzedazCtrl.PodatekNalezny = txtSprzedazCtrlPodatek.Wartosc.GetValueOrDefault(0);

                if (jpk.Ewidencja.ZakupCtrl == null)
                {
                    jpk.Ewidencja.ZakupCtrl = new JPKEwidencjaZakupCtrl();
                }
                jpk.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow =
                    txtZakupCtrlLiczba.Wartosc.GetValueOrDefault(0).ToString("0", CultureInfo.InvariantCulture);
                jpk.Ewidencja.ZakupCtrl.PodatekNaliczony = txtZakupCtrlPodatek.Wartosc.GetValueOrDefault(0);
            }

            //Zasuwamy dane - aktualny dokument
            XmlDocument xmlResult = creator.Create(jpk);
            // A new form wrapper over the generated XML replaces the one from loading, so Validate
            // here and in the validate handler sees the latest edits.
            jpkForm = JpkFormCreator.CreateJpkForm(xmlResult, ucNaglowek1.NazwaDokumentu); //Do walidacji

            string[] errors = jpkForm.Validate();
            // A null error array counts as valid, the same as an empty one.
            ucNaglowek1.SetValidationInfo(errors == null || errors.Length == 0); //Informacja o stanie xml

            //Ustalamy flage
            IsDocumentModified = false;

            return xmlResult;
        }
        #endregion

        /// <summary>
        /// Rebuilds both register grids and the control boxes from jpk, then runs the control
        /// calculation in first-time mode. It runs each time the register is switched on.
        /// </summary>
        private void RefreshEwidencjaData()
        {
            // Records whether the register is new, so the calculation below may overwrite the
            // boxes with computed values instead of keeping the stored ones.
            bool czyUtworzonoObiekty = false;

            #region Ewidencja
            if (jpk.Ewidencja == null)
            {
                czyUtworzonoObiekty = true;
                jpk.Ewidencja = new JPKEwidencja();
            }

            // The grid receives the whole model, the sales row array, the property list and both
            // sales calculators.
            GridData gridDataSprzedaz = new GridData(jpk, jpk.Ewidencja?.SprzedazWiersz, SprzedazWierszDeskryptor.Wlasciwosci, obliczSprzedaz, pobierzUstawWarotscSprzedaz);
            ucSprzedazWiersz.SetData(gridDataSprzedaz);

            // When the control section is missing, both boxes are cleared; ObliczSprzedaz below
            // creates the section.
            if (jpk?.Ewidencja?.SprzedazCtrl != null)
            {
                // A stored count that is null or not an integer string is shown as empty.
                int liczbaSprzedazy;
                txtSprzedazCtrlLiczba.WartoscWlasnaIObliczona = int.TryParse(jpk.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy, NumberStyles.Integer, CultureInfo.InvariantCulture, out liczbaSprzedazy) ? (decimal?)liczbaSprzedazy : null;
                txtSprzedazCtrlPodatek.WartoscWlasnaIObliczona = jpk.Ewidencja.SprzedazCtrl.PodatekNalezny;
            }
            else
            {
                txtSprzedazCtrlLiczba.WartoscWlasnaIObliczona = null;
                txtSprzedazCtrlPodatek.WartoscWlasnaIObliczona = null;
            }

            // Purchase rows follow the same steps as the sales rows above.
            GridData gridDataZakup = new GridData(jpk, jpk.Ewidencja?.ZakupWiersz, ZakupWierszDeskryptor.Wlasciwosci, obliczZakup, pobierzUstawWarotscZakup);
            ucZakupWiersz.SetData(gridDataZakup);
            if (jpk?.Ewidencja?.ZakupCtrl != null)
            {
                int liczbaZakupow;
                // Same parsing as the sales count: a null or non-integer string shows as an empty
                // box.
                txtZakupCtrlLiczba.WartoscWlasnaIObliczona = int.TryParse(jpk.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow, NumberStyles.Integer, CultureInfo.InvariantCulture, out liczbaZakupow) ? (decimal?)liczbaZakupow : null;
                txtZakupCtrlPodatek.WartoscWlasnaIObliczona = jpk.Ewidencja.ZakupCtrl.PodatekNaliczony;
            }
            else
            {
                txtZakupCtrlLiczba.WartoscWlasnaIObliczona = null;
                txtZakupCtrlPodatek.WartoscWlasnaIObliczona = null;
            }

            // firstTime is true, so only the control totals are calculated and the declaration is
            // left as it is.
            ObliczSprzedaz(true, false, czyUtworzonoObiekty);
            ObliczZakup(true, false, czyUtworzonoObiekty);

            #endregion           
        }

        /// <summary>
        /// Each register tab holds two panels that both fill it, and only one is visible at a time.
        /// Switching the register off only hides the data: jpk.Ewidencja stays until GetEditedXML
        /// removes it, so switching back on before that shows the same rows again.
        /// </summary>
        void UstawFormeCzyEwidencja()
        {
            if (ucNaglowek1.CzyEwidencja)
            {
                //Ewidencja Sprzedaz
                pnlEwidencjaSprzedaz.Visible = true;
                pnlEwidencjaSprzedazBrak.Visible = false;

                //Ewidencja Zakup
                pnlEwidencjaZakup.Visible = true;
                pnlEwidencjaZakupBrak.Visible = false;

                // The grids are rebuilt from the model each time the register is switched on.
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
        /// Same pattern for the declaration: switching it on reloads the declaration control from
        /// jpk each time.
        /// </summary>
        void UstawFormeCzyDeklaracja()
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
        /// Any edit marks the document as changed and puts the header's validity mark into an
        /// unknown state until the next validation.
        /// </summary>
        void UstawFormeZmianaDanych()
        {
            IsDocumentModified = true;
            ucNaglowek1.SetValidationInfoUnknown(); //Informacja o niezwalidowanym xml
        }
        
        /// <summary>
        /// Recalculates the sales control totals. firstTime marks the call from
        /// RefreshEwidencjaData; liczycWiersze also recalculates all rows, which only the remove
        /// handler asks for; utworzonoObiekt makes the computed totals replace whatever the boxes
        /// hold.
        /// </summary>
        void ObliczSprzedaz(bool firstTime, bool liczycWiersze, bool utworzonoObiekt)
        {
            //obliczenie sumy dla wierszy
            List<WartoscDeskryptor> ctrlDeskryptor = new List<WartoscDeskryptor>()
            {
                new WartoscDeskryptor()
                {
                    // Both fields are edited as decimals; the row count is stored as a string and
                    // the tax as a decimal, matching how GetEditedXML writes them.
                    CzyDozwolonyNull = false,
                    CzyEdycja = true,
                    CzyObliczana = true,
                    Nazwa = "LiczbaWierszySprzedazy",
                    TypDanychEdycji = typeof(decimal),
                    TypDanychWartosci = typeof(string)
                },
                new WartoscDeskryptor()
                {
                    CzyDozwolonyNull = false,
                    CzyEdycja = true,
                    CzyObliczana = true,
                    Nazwa = "PodatekNalezny",
                    TypDanychEdycji = typeof(decimal),
                    TypDanychWartosci = typeof(decimal)
                }

        };

            // Creates Ewidencja and SprzedazCtrl if they are missing, so after any call here the
            // model has both, even if the file had neither.
            if (jpk.Ewidencja == null)
            {
                jpk.Ewidencja = new JPKEwidencja();
            }
            if (jpk.Ewidencja.SprzedazCtrl == null)
            {
                jpk.Ewidencja.SprzedazCtrl = new JPKEwidencjaSprzedazCtrl();
            }
            GridObjectWrapper wrapCtrl = new GridObjectWrapper(jpk.Ewidencja.SprzedazCtrl, ctrlDeskryptor);

            // The whole model is attached to the wrapper as extra data for the calculation.
            wrapCtrl.DaneDodatkowe = jpk;

            // The boxes' current values go in first, each marked as computed or as the user's own,
            // so the calculation sees the user's overrides.
            AddValueToWrapper(wrapCtrl, txtSprzedazCtrlLiczba, "LiczbaWierszySprzedazy");
            AddValueToWrapper(wrapCtrl, txtSprzedazCtrlPodatek, "PodatekNalezny");

            obliczPlik.Oblicz(wrapCtrl, "SprzedazCtrl");

            // Only a row removal (firstTime false, liczycWiersze true) recalculates the whole row
            // list as well.
            if ((!firstTime) & liczycWiersze)
            {
                obliczPlik.Oblicz(ucSprzedazWiersz.GridData.GetList(), "SprzedazWiersz");
            }

            OdswiezSprzedazCtrl(wrapCtrl, firstTime, utworzonoObiekt);

            // The declaration is recalculated after register edits only when it is switched on,
            // and never during the first-time pass.
            if (!firstTime && ucNaglowek1.CzyDeklaracja)
            {
                ucDeklaracja1.CalculateObject(false, false);
            }
        }
        /// <summary>
        /// Purchase counterpart of ObliczSprzedaz, with the same flags and steps applied to
        /// ZakupCtrl and the purchase grid.
        /// </summary>
        void ObliczZakup(bool firstTime, bool liczycWiersze, bool utworzonoObiekt)
        {
            //obliczenie sumy dla wierszy
            List<WartoscDeskryptor> ctrlDeskryptor = new List<WartoscDeskryptor>()
            {
                new WartoscDeskryptor()
                {
                    CzyDozwolonyNull = false,
                    CzyEdycja = true,
                    CzyObliczana = true,
                    Nazwa = "LiczbaWierszyZakupow",
                    TypDanychEdycji = typeof(decimal),
                    TypDanychWartosci = typeof(string)
                },
                new WartoscDeskryptor()
                {
                    CzyDozwolonyNull = false,
                    CzyEdycja = true,
                    CzyObliczana = true,
                    Nazwa = "PodatekNaliczony",
                    TypDanychEdycji = typeof(decimal),
                    TypDanychWartosci = typeof(decimal)
                }

            };

            // Like the sales path, this creates Ewidencja and ZakupCtrl if they are missing.
            if (jpk.Ewidencja == null)
            {
                jpk.Ewidencja = new JPKEwidencja();
            }
            if (jpk.Ewidencja.ZakupCtrl == null)
            {
                jpk.Ewidencja.ZakupCtrl = new JPKEwidencjaZakupCtrl();
            }
            GridObjectWrapper wrapCtrl = new GridObjectWrapper(jpk.Ewidencja.ZakupCtrl, ctrlDeskryptor);

            wrapCtrl.DaneDodatkowe = jpk;

            AddValueToWrapper(wrapCtrl, txtZakupCtrlLiczba, "LiczbaWierszyZakupow");
            AddValueToWrapper(wrapCtrl, txtZakupCtrlPodatek, "PodatekNaliczony");

            obliczPlik.Oblicz(wrapCtrl, "ZakupCtrl");

            if ((!firstTime) & liczycWiersze)
            {
                obliczPlik.Oblicz(ucZakupWiersz.GridData.GetList(), "ZakupWiersz");
            }

            OdswiezZakupCtrl(wrapCtrl, firstTime, utworzonoObiekt);

            if (!firstTime && ucNaglowek1.CzyDeklaracja)
            {
                ucDeklaracja1.CalculateObject(false, false);
            }
        }
        /// <summary>
        /// Writes the computed sales control totals back to the boxes. With overrideValues the
        /// computed value becomes both the own and the computed value. Otherwise only the computed
        /// value changes, and on the first pass each box shows its own value when that matches the
        /// computed one, or else the computed one.
        /// </summary>
        void OdswiezSprzedazCtrl(GridObjectWrapper wrap, bool firstTime, bool overrideValues)
        {
            if (jpk?.Ewidencja?.SprzedazCtrl != null)
            {
                if (overrideValues)
                {
                    txtSprzedazCtrlLiczba.WartoscWlasnaIObliczona = (decimal?)wrap.DajWartoscObliczona("LiczbaWierszySprzedazy");
                    txtSprzedazCtrlPodatek.WartoscWlasnaIObliczona = (decimal?)wrap.DajWartoscObliczona("PodatekNalezny");
                }
                else
                {
                    txtSprzedazCtrlLiczba.WartoscObliczona = (decimal?)wrap.DajWartoscObliczona("LiczbaWierszySprzedazy");
                    txtSprzedazCtrlPodatek.WartoscObliczona = (decimal?)wrap.DajWartoscObliczona("PodatekNalezny");
                    if (firstTime)
                    {
                        // Example: an own count of 5 with a computed count of 5 shows the own
                        // value, while an own count of 5 with a computed count of 7 shows 7. Two
                        // nulls compare equal and also keep the own value.
                        if (txtSprzedazCtrlLiczba.WartoscWlasna == txtSprzedazCtrlLiczba.WartoscObliczona)
                        {
                            txtSprzedazCtrlLiczba.WartoscPrezentowana = PrezentowanaWartosc.WartoscWlasna;
                        }
                        else
                        {
                            txtSprzedazCtrlLiczba.WartoscPrezentowana = PrezentowanaWartosc.WartoscObliczona;
                        }

                        if (txtSprzedazCtrlPodatek.WartoscWlasna == txtSprzedazCtrlPodatek.WartoscObliczona)
                        {
                            txtSprzedazCtrlPodatek.WartoscPrezentowana = PrezentowanaWartosc.WartoscWlasna;
                        }
                        else
                        {
                            txtSprzedazCtrlPodatek.WartoscPrezentowana = PrezentowanaWartosc.WartoscObliczona;
                        }
                    }
                }
            }
            else
            {
                // Without a control section only the computed values are cleared; the own values
                // stay.
                txtSprzedazCtrlLiczba.WartoscObliczona = null;
                txtSprzedazCtrlPodatek.WartoscObliczona = null;
            }
        }

        /// <summary>
        /// Purchase counterpart of OdswiezSprzedazCtrl, with the same three cases.
        /// </summary>
        void OdswiezZakupCtrl(GridObjectWrapper wrap, bool firstTime, bool overrideValues)
        {
            if (jpk?.Ewidencja?.ZakupCtrl != null)
            {
                if (overrideValues)
                {
                    txtZakupCtrlLiczba.WartoscWlasnaIObliczona = (decimal?)wrap.DajWartoscObliczona("LiczbaWierszyZakupow");
                    txtZakupCtrlPodatek.WartoscWlasnaIObliczona = (decimal?)wrap.DajWartoscObliczona("PodatekNaliczony");
                }
                else
                {
                    txtZakupCtrlLiczba.WartoscObliczona = (decimal?)wrap.DajWartoscObliczona("LiczbaWierszyZakupow");
                    txtZakupCtrlPodatek.WartoscObliczona = (decimal?)wrap.DajWartoscObliczona("PodatekNaliczony");
                    if (firstTime)
                    {
                        if (txtZakupCtrlLiczba.WartoscWlasna == txtZakupCtrlLiczba.WartoscObliczona)
                        {
                            txtZakupCtrlLiczba.WartoscPrezentowana = PrezentowanaWartosc.WartoscWlasna;
                        }
                        else
                        {
                            txtZakupCtrlLiczba.WartoscPrezentowana = PrezentowanaWartosc.WartoscObliczona;
                        }

                        if (txtZakupCtrlPodatek.WartoscWlasna == txtZakupCtrlPodatek.WartoscObliczona)
                        {
                            txtZakupCtrlPodatek.WartoscPrezentowana = PrezentowanaWartosc.WartoscWlasna;
                        }
                        else
                        {
                            txtZakupCtrlPodatek.WartoscPrezentowana = PrezentowanaWartosc.WartoscObliczona;
                        }
                    }
                }
            }
            else
            {
                txtZakupCtrlLiczba.WartoscObliczona = null;
                txtZakupCtrlPodatek.WartoscObliczona = null;
            }
        }

        /// <summary>
        /// Copies one box value into the wrapper under propName, or under the box's Name when no
        /// propName is given.
        /// </summary>
        static void AddValueToWrapper(GridObjectWrapper wrap, InfraCalcuateTextBox box, string propName = null)
        {
            if (string.IsNullOrEmpty(propName))
            {
                propName = box.Name;
            }

            // A value equal to the computed one, including the case where both are null, goes in
            // as computed; a differing value counts as the user's own. Example: computed 10 and
            // shown 10 is passed as computed, while a typed 12 is passed as own.
            if (box.Wartosc == box.WartoscObliczona)
            {
                wrap.UstawWartoscObliczona(propName, box.Wartosc);
            }
            else
            {
                wrap.UstawWartoscWlasna(propName, box.Wartosc);
            }
        }


        #region IControlsReadOnlyNotify Members

        public bool BeforeSetReadOnly()
        {
            return true;
        }

        /// <summary>
        /// Turns the two Excel export buttons back on after read-only mode is applied, so the
        /// registers can still be exported.
        /// </summary>
        public void AfterReadOnly()
        {
            btnSaveExcelSprzedaz.Enabled = true;
            btnSaveExcelZakup.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Adding a row recalculates only the control totals; the row list itself is not
        /// recalculated.
        /// </summary>
        private void ucSprzedazWiersz_AddClicked(object sender, EventArgs e)
        {
            ObliczSprzedaz(false, false, false);
            UstawFormeZmianaDanych();
        }

        /// <summary>
        /// Removal is the only grid event that also recalculates all remaining rows.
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
        /// Declaration edits only mark the document as changed; the register totals are not
        /// recalculated.
        /// </summary>
        private void ucDeklaracja1_DaneChanged(object sender, EventArgs e)
        {
            UstawFormeZmianaDanych();
        }

        private void ucNaglowek1_CelZlozeniaChanged(object sender, EventArgs e)
        {
            // The declaration form updates for the new filing purpose; this alone does not mark
            // the document as changed.
            ucDeklaracja1.UstawFormceCelZlozenia();
        }

        private void btnSaveExcelSprzedaz_Click(object sender, EventArgs e)
        {
            ucSprzedazWiersz.SaveToExcel("Ewidencja Sprzedaży");
        }
        private void btnSaveExcelZakup_Click(object sender, EventArgs e)
        {
            ucZakupWiersz.SaveToExcel("Ewidencja Zakupu");
        }

        private void ucNaglowek1_ValidateClicked(object sender, EventArgs e)
        {
            // Saving first brings the model and jpkForm up to date. The form is then validated a
            // second time to get the error list. IsDocumentModified keeps its value from before.
            bool modified = IsDocumentModified;
            GetEditedXML();
            IsDocumentModified = modified;
            string[] errors = jpkForm?.Validate();

            if (errors != null && errors.Length > 0)
            {
                ucNaglowek1.SetValidationInfo(false);
                // Shows at most eight errors: with 11 errors the box lists eight, then "..." and a
                // note that 3 more remain.
                int ileMax = 8;
                string errorsText = string.Join(System.Environment.NewLine, errors.Take(ileMax).ToArray());
                MessageBox.Show("Błędy pliku kontrolnego:" + System.Environment.NewLine + errorsText +
                    (errors.Length > ileMax ? System.Environment.NewLine + "..." + System.Environment.NewLine 
                    + "Plik zawiera jeszcze " + (errors.Length - ileMax).ToString() + " błędów." : "") ,
                    "Błedy pliku kontrolnego", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                ucNaglowek1.SetValidationInfo(true);
            }
        }

        private void ucNaglowek1_CzyEwidencjaChanged(object sender, EventArgs e)
        {
            // Re-runs the panel setup, which rebuilds the grids from the model when the register
            // is switched on.
            UstawFormeCzyEwidencja();
        }

        private void ucNaglowek1_CzyDeklaracjaChanged(object sender, EventArgs e)
        {
            UstawFormeCzyDeklaracja();
        }

        /// <summary>
        /// Appends sales rows from another JPK file of the same form to the grid. Each imported
        /// row's number is shifted past the highest number already in the grid, its values are
        /// copied into a new grid row as own values, and the control totals are recalculated once
        /// at the end.
        /// </summary>
        private void btnImportSprzedaz_Click(object sender, EventArgs e)
        {
            Cursor oldCursor = Cursor;
            bool oldRedraw = ucSprzedazWiersz.Redraw;
            try
            {
                if (dlgOtworzPlik.ShowDialog() == DialogResult.OK)
                {
                    //Załaduj plik
                    XmlDocument doc = new XmlDocument();
                    // With no resolver set, loading does not fetch external resources, such as
                    // DTDs or entities, that the file references.
                    doc.XmlResolver = null;
                    doc.Load(dlgOtworzPlik.FileName);
                    JPK loadJpk = creator.Create(doc);
                    var liczba = txtSprzedazCtrlLiczba.Wartosc;
                    var podatek = txtSprzedazCtrlPodatek.Wartosc;

                    // A file whose register holds an empty row array still enters this branch and
                    // reports 0 imported rows.
                    if (loadJpk?.Ewidencja?.SprzedazWiersz != null)
                    {
                        // Redraw is switched off while rows are added and is restored afterwards,
                        // either here or in the catch block.
                        Cursor = Cursors.WaitCursor;
                        //Szybszy import - nie rysujemy kontrolki do importu wierszy
                        ucSprzedazWiersz.Redraw = false;

                        //Sprawdź liczbę wierszy aktualnie w kontrolce
                        int maxLp = 0;
                        // Example: with rows numbered 1 to 5 in the grid, maxLp is 5, and imported
                        // rows 1, 2, 3 become 6, 7, 8. An empty grid leaves the imported numbers
                        // unchanged.
                        foreach (GridObjectWrapper wrap in ucSprzedazWiersz.GridData.GetList())
                        {
                            // A row whose LpSprzedazy is not a boxed int throws here, and the
                            // import ends in the error message below.
                            int aktLp = (int)wrap.DajWartoscObowiazujaca("LpSprzedazy");
                            if (aktLp > maxLp)
                            {
                                maxLp = aktLp;
                            }
                        }

                        //Importuj kolejne wiersze z pliku. Numerki wierszy przesuń do przodu

                        foreach (var wstawWiersz in loadJpk.Ewidencja.SprzedazWiersz)
                        {
                            // The imported row is wrapped with the grid's own property list, so
                            // only those properties are read from it.
                            GridObjectWrapper wrapWstawWiersz = new GridObjectWrapper(wstawWiersz, ucSprzedazWiersz.GridData.Wlasciwosci);
                            // The row calculator is set as the wrapper's value setter before the
                            // shifted number is written back.
                            wrapWstawWiersz.UstawWartosc = pobierzUstawWarotscSprzedaz;
                            int wstawLp = (int)wrapWstawWiersz.DajWartoscObowiazujaca("LpSprzedazy");
                            wstawLp += maxLp;
                            wrapWstawWiersz.UstawWartoscWlasna("LpSprzedazy", wstawLp);

                            GridObjectWrapper wrapWiersz = ucSprzedazWiersz.GridData.AddNew();
                            foreach (var propVal in ucSprzedazWiersz.GridData.Wlasciwosci)
                            {
                                // Each property's effective value from the imported row becomes an
                                // own value of the new row rather than a computed one.
                                wrapWiersz.UstawWartoscWlasna(propVal.Nazwa, wrapWstawWiersz.DajWartoscObowiazujaca(propVal.Nazwa));
                            }
                            // Marks the copied values as the new row's starting calculation state.
                            wrapWiersz.UstalPoczatkowyStanObliczenia();
                        }
                        // Totals are recalculated once after the loop rather than for each row.
                        ObliczSprzedaz(false, false, false);
                        UstawFormeZmianaDanych();

                        ucSprzedazWiersz.Redraw = oldRedraw;
                        Cursor = oldCursor;

                        MessageBox.Show("Zaimportowano " + loadJpk.Ewidencja.SprzedazWiersz.Length + " wierszy");
                    }
                    else
                    {
                        MessageBox.Show("Wskazany plik nie zawierał danych do zaimportowania");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening, parsing or copying lands here. Rows added before the
                // failure stay in the grid, and the cursor and redraw setting are restored.
                MessageBox.Show("Nie można zaimportować danych z wskazanego pliku. Upewnij się, że wskazany plik jest plikiem JPK"
                    + " w takiej samej wersji, jak edytowana."
                    + System.Environment.NewLine + System.Environment.NewLine + "Szczegóły błędu: " + ex.Message,
                    "Błedy importu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = oldCursor;
                ucSprzedazWiersz.Redraw = oldRedraw;
            }
        }

        /// <summary>
        /// Purchase counterpart of the sales import, numbering rows by LpZakupu and recalculating
        /// the purchase totals.
        /// </summary>
        private void btnImportZakup_Click(object sender, EventArgs e)
        {
            Cursor oldCursor = Cursor;
            bool oldRedraw = ucZakupWiersz.Redraw;
            try
            {
                if (dlgOtworzPlik.ShowDialog() == DialogResult.OK)
                {
                    //Załaduj plik
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(dlgOtworzPlik.FileName);
                    JPK loadJpk = creator.Create(doc);
                    var liczba = txtZakupCtrlLiczba.Wartosc;
                    var podatek = txtZakupCtrlPodatek.Wartosc;

                    if (loadJpk?.Ewidencja?.ZakupWiersz != null)
                    {
                        Cursor = Cursors.WaitCursor;
                        //Szybszy import - nie rysujemy kontrolki do importu wierszy
                        ucZakupWiersz.Redraw = false;

                        //Sprawdź liczbę wierszy aktualnie w kontrolce
                        int maxLp = 0;
                        // Same numbering rule as for sales: imported LpZakupu values are shifted
                        // by the highest number already in the purchase grid.
                        foreach (GridObjectWrapper wrap in ucZakupWiersz.GridData.GetList())
                        {
                            int aktLp = (int)wrap.DajWartoscObowiazujaca("LpZakupu");
                            if (aktLp > maxLp)
                            {
                                maxLp = aktLp;
                            }
                        }

                        //Importuj kolejne wiersze z pliku. Numerki wierszy przesuń do przodu

                        foreach (var wstawWiersz in loadJpk.Ewidencja.ZakupWiersz)
                        {
                            GridObjectWrapper wrapWstawWiersz = new GridObjectWrapper(wstawWiersz, ucZakupWiersz.GridData.Wlasciwosci);
                            wrapWstawWiersz.UstawWartosc = pobierzUstawWarotscZakup;
                            int wstawLp = (int)wrapWstawWiersz.DajWartoscObowiazujaca("LpZakupu");
                            wstawLp += maxLp;
                            wrapWstawWiersz.UstawWartoscWlasna("LpZakupu", wstawLp);

                            GridObjectWrapper wrapWiersz = ucZakupWiersz.GridData.AddNew();
                            foreach (var propVal in ucZakupWiersz.GridData.Wlasciwosci)
                            {
                                // As with sales, every property is copied as an own value from the
                                // imported row's effective value.
                                wrapWiersz.UstawWartoscWlasna(propVal.Nazwa, wrapWstawWiersz.DajWartoscObowiazujaca(propVal.Nazwa));
                            }
                            wrapWiersz.UstalPoczatkowyStanObliczenia();
                        }
                        ObliczZakup(false, false, false);
                        UstawFormeZmianaDanych();

                        ucZakupWiersz.Redraw = oldRedraw;
                        Cursor = oldCursor;

                        MessageBox.Show("Zaimportowano " + loadJpk.Ewidencja.ZakupWiersz.Length + " wierszy");
                    }
                    else
                    {
                        MessageBox.Show("Wskazany plik nie zawierał danych do zaimportowania");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można zaimportować danych z wskazanego pliku. Upewnij się, że wskazany plik jest plikiem JPK"
                    + " w takiej samej wersji, jak edytowana."
                    + System.Environment.NewLine + System.Environment.NewLine + "Szczegóły błędu: " + ex.Message,
                    "Błedy importu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = oldCursor;
                ucZakupWiersz.Redraw = oldRedraw;
            }
        }
    }
}
