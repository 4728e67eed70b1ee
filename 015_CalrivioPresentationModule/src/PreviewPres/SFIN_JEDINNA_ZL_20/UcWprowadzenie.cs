/*
 * Shows the introduction section (WprowadzenieDoSprawozdaniaFinansowego) of a
 * TTrescDokumentuJednostkaInna document as an editable WinForms control. The constructor fills the
 * country and legal-form lists and sets the enable rules. SetData stores the document and a
 * FormService2, then ReadDataIntoControls copies the section into the controls. Each checkbox,
 * radio button or country change calls EnableDisableControls, which recomputes every enable rule
 * at once. SaveData rebuilds the whole section from the controls and returns the same document
 * object. User-defined items (P_10) are different: the add and remove handlers change the array on
 * the document right away and then redraw the item list through the service.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using Calrivio.Forms.SFIN_JEDINNA_ZL_20;
using PodklasyPKD_Type = Calrivio.Forms.SFIN_JEDINNA_ZL_3.PodklasyPKD_Type;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDINNA_ZL_20
{
    public partial class UcWprowadzenie : UserControl
    {
        /// <summary>
        /// Used twice: the constructor attaches required-field feedback to this control's children,
        /// and GetInvalidControlsDescription collects their messages.
        /// </summary>
        private readonly FormValidation formValidation = new FormValidation();
        /// <summary>
        /// Fixed first entry of the country list. Index 0 of cmbAdresKraj always means Poland, and
        /// its Key "PL" is the TAdresZagranicznyKodKraju member name that the save and enable logic
        /// compare against.
        /// </summary>
        private readonly KeyWithDescription polskaComboBoxEntry;

        /// <summary>
        /// The document being edited. It is null until SetData runs, and SaveData,
        /// RefreshPozycjeUzytkownika and both user-item handlers dereference it, so SetData must
        /// come first.
        /// </summary>
        private TTrescDokumentuJednostkaInna data;
        /// <summary>
        /// Used only to turn P_10 into rows for the user-item control.
        /// </summary>
        private FormService2 service;

        public UcWprowadzenie()
        {
            InitializeComponent();

            // The entry has to exist before PopulateCountryComboBox, which puts it at the head of
            // the list.
            polskaComboBoxEntry = new KeyWithDescription
                                      {Key = "PL", Description = "Polska"};
            PopulateCountryComboBox();
            // Selects Poland as the default address country. Setting the index raises
            // SelectedIndexChanged, which already runs EnableDisableControls once.
            cmbAdresKraj.SelectedIndex = 0;

            // Sets the first enabled states from the designer defaults. At this point no duration
            // radio is checked, so the limited-duration panel starts disabled.
            EnableDisableControls();
            PopulateFormaPrawnaComboBox();
            // Runs after both combo boxes have been filled.
            formValidation.AddRequiredFeedbackToRequiredControls(this);
        }

        /// <summary>
        /// Stores both references before loading, because ReadDataIntoControls ends with
        /// RefreshPozycjeUzytkownika, which needs the service.
        /// </summary>
        public void SetData(TTrescDokumentuJednostkaInna data, FormService2 service)
        {
            this.data = data;
            this.service = service;
            ReadDataIntoControls();
        }

        /// <summary>
        /// Fills the header and the section of the stored document in place and returns that same
        /// instance. dateFrom and dateTo go both into Naglowek and into P_3.
        /// </summary>
        public TTrescDokumentuJednostkaInna SaveData(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            WriteDataFromControls(dateFrom, dateTo, dateCreated);
            return data;
        }

        public string[] GetInvalidControlsDescription()
        {
            // Validation messages come first. The CALRIVIO notice is always appended last, so
            // callers get an empty array only when validation passes and the CALRIVIO box is
            // filled.
            var tmpMessages = new System.Collections.Generic.List<string>();
            tmpMessages.AddRange(formValidation.GetInvalidControlsDescriptions(this));
            // This notice is added whenever the CALRIVIO box is empty, on top of any validation
            // messages, and it asks for a CALRIVIO number if the report is to be filed with CALRIVIO.
            if (String.IsNullOrEmpty(txtCALRIVIO.Text))
            {
                tmpMessages.Add("UWAGA: wybrano NIP jako identyfikator jednostki. Jeżeli sprawozdanie ma być przekazywane do CALRIVIO to należy wskazać numer CALRIVIO jako identyfikator");
            }
            return tmpMessages.ToArray();
        }

        /// <summary>
        /// Copies the section into the controls field by field. Anything missing in the document
        /// leaves the constructor defaults in place. Several assignments raise CheckedChanged or
        /// SelectedIndexChanged, so the enable rules follow the loaded values with no extra call.
        /// </summary>
        private void ReadDataIntoControls()
        {
            // With no introduction section, nothing is loaded and the user-item list is not
            // refreshed either.
            if (data.WprowadzenieDoSprawozdaniaFinansowego != null)
            {
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1 != null)
                {
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A != null)
                    {
                        txtNazwaFirmy.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy;
                        if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba != null &&
                            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Item != null)
                        {
                            // The seat is stored either as a Polish address or as a foreign one,
                            // told apart by runtime type. The foreign form carries no voivodeship,
                            // county or commune, so those boxes stay as they were;
                            // EnableDisableControls disables them for any country other than PL.
                            if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Item is TAdresPolski1)
                            {
                                var a = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Item as TAdresPolski1;
                                cmbAdresKraj.SelectedIndex = 0;
                                txtAdresWoj.Text = a.Wojewodztwo;
                                txtAdresPow.Text = a.Powiat;
                                txtAdresGmina.Text = a.Gmina;
                                txtAdresMiejscowosc.Text = a.Miejscowosc;
                                txtAdresUlica.Text = a.Ulica;
                                txtAdresNrDomu.Text = a.NrDomu;
                                txtAdresNrLokalu.Text = a.NrLokalu;
                                txtAdresKodPoczt.Text = a.KodPocztowy;
                            }
                            else if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Item is TAdresZagraniczny)
                            {
                                var a = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Item as TAdresZagraniczny;
                                // The country enum member's name is looked up among the combo
                                // keys, so the keys from CountriesDictionary must match
                                // TAdresZagranicznyKodKraju names for the right row to be chosen.
                                cmbAdresKraj.SelectedIndex = Tools.IndexOfKey(cmbAdresKraj.Items.Cast<KeyWithDescription>().ToArray(), a.KodKraju.ToString());
                                txtAdresKodPoczt.Text = a.KodPocztowy;
                                txtAdresMiejscowosc.Text = a.Miejscowosc;
                                txtAdresNrDomu.Text = a.NrDomu;
                                txtAdresNrLokalu.Text = a.NrLokalu;
                                txtAdresUlica.Text = a.Ulica;
                            }
                        }
                    }
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1C != null)
                    {
                        // PKD values are enum members whose names carry an "Item" prefix. The
                        // prefix is stripped for display, so "Item6201Z" shows as "6201Z", one
                        // code per line. WriteDataFromControls adds the prefix back.
                        var temp = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1C.Select(k => new { kodItem = k.ToString() }).Select(a => new { orginal = a, kod = a.kodItem.StartsWith("Item") ? a.kodItem.Substring(4) : a.kodItem }).Select(a => a.kod);
                        txtKodyPKD.Text = String.Join(Environment.NewLine, temp.ToArray());
                    }
                    // NIP and CALRIVIO are loaded separately. A null P_1E leaves the CALRIVIO box
                    // empty, which later brings back the notice in GetInvalidControlsDescription.
                    txtNIP.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D;
                    txtCALRIVIO.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1E;
                    
                    // P_1B holds either one TFormaPrawna, or a marker sbyte followed by free text
                    // for another legal form. That second shape is the one WriteDataFromControls
                    // writes as {(sbyte)1, text}.
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B != null &&
                        data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Items != null)
                    {
                        Boolean wasInna = false;
                        foreach (var a in data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Items)
                        {

                            // Matched by enum member name, so a stored member named "Item16"
                            // selects the combo row whose Key is "Item16".
                            if (a is TFormaPrawna)
                            {
                                cmbFormaPrawna.SelectedIndex = Tools.IndexOfKey(cmbFormaPrawna.Items.Cast<KeyWithDescription>().ToArray(), a.ToString());
                            }
                            else if (a is sbyte)
                            {
                                wasInna = true;
                            }
                            else if (a is string)
                            {
                                wasInna = true;
                                txtFormaPrawnaInna.Text = (string)a;
                            }
                        }
                        // Checking the box raises CheckedChanged, which disables the combo and
                        // enables the free-text box.
                        chkFormaPrawnaInna.Checked = wasInna;
                    }
                }
                // A present P_2 means a limited duration. Its Item is a string for a described end
                // or a DateTime for a concrete end date, the same two shapes WriteDataFromControls
                // produces.
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_2 != null)
                {
                    rbOgraniczonyCzasTrwania.Checked = true;
                    ideOgrCzasDataOd.Value = data.WprowadzenieDoSprawozdaniaFinansowego.P_2.DataOd;
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item is string)
                    {
                        rbOgrCzasOpisDatyDo.Checked = true;
                        txtOgrCzasOpisDatyDo.Text = (string) data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item;

                    }
                    else if (data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item is DateTime)
                    {
                        rbOgrCzasDataDo.Checked = true;
                        ideOgrCzasDataDo.Value = (DateTime)data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item;
                    }
                }
                else
                {
                    // An absent P_2 is how an unlimited duration is stored.
                    rbNieograniczonyCzasTrwania.Checked = true;
                }
                // Codes 1 and 2 select Tak and Nie. Any other value, such as 0, leaves both radios
                // unchecked.
                rbDaneLaczneTak.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_4 == 1;
                rbDaneLaczneNie.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_4 == 2;
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_5 != null)
                {
                    // P_5A uses the same 1/2 coding as P_4.
                    rbKontDzialTak.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5A == 1;
                    rbKontDzialNie.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5A == 2;
                    // The threat flag is coded in reverse of the checkbox's wording: 2 means a
                    // threat is present and 1 means none, matching the write at save time.
                    chkKontDzialalCzyZagrozenie.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5B == 2;
                    txtKontDzialalOpisZagrozen.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5C;
                }
                else
                {
                    // Without P_5, continuation of activity is assumed.
                    rbKontDzialTak.Checked = true;
                }
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_6 != null)
                {
                    // A present P_6 is the only sign that merger information was entered. Checking
                    // the box also enables the merger group.
                    chkPolaczenieSpolekCzyPolaczenie.Checked = true;
                    rbPolaczenieSpolekPo.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6A == 1;
                    rbPolaczenieSpolekPrzed.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6A == 2;
                    txtPolaczenieSpolekOpis.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6B;
                }
                else
                {
                    chkPolaczenieSpolekCzyPolaczenie.Checked = false;
                }
                // NumericUpDown.Value throws ArgumentOutOfRangeException when P_8 is outside the
                // Minimum–Maximum range set in the designer.
                numZatrudnienie.Value = data.WprowadzenieDoSprawozdaniaFinansowego.P_8;
                rbBadanieTak.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_9 == 1;
                rbBadanieNie.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_9 == 2;
                // Each accounting-policy part is loaded only when present and converted with
                // Tools.GetTextForEdit. On save the same four parts go through
                // Tools.StringSplitLength with a length of 3500.
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7 != null)
                {
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7A != null)
                    {
                        txtPolitykaRachunkowosci.Text =
                            Tools.GetTextForEdit(data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7A);
                    }
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7B != null)
                    {
                        txtMetodaWycenyAktywowIPasywow.Text =
                            Tools.GetTextForEdit(data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7B);
                    }
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7C != null)
                    {
                        txtUstalenieWynikuFinansowego.Text =
                            Tools.GetTextForEdit(data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7C);
                    }
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7D != null)
                    {
                        txtUstalenieSposobuSprawozdania.Text =
                            Tools.GetTextForEdit(data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7D);
                    }
                }
                // Redraws the user-item list from P_10 through the service. This needs the section
                // to be non-null, which is guaranteed inside this branch.
                RefreshPozycjeUzytkownika();                
            }
        }

        /// <summary>
        /// Replaces the whole introduction section with a new object built only from the controls.
        /// Fields not set here do not survive, and P_10 is rebuilt from the user-item control's
        /// rows.
        /// </summary>
        private void WriteDataFromControls(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            // wyliczenie listy kodów PKD
            var pkd = txtKodyPKD.Text.Split(new[]{Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries);
            var pkdObj = new System.Collections.Generic.List<Object>();
            // Blank lines were removed by the split. Each remaining line is tried as a PKD enum
            // member name, first in PodklasyPKD_Type1 and then in the PodklasyPKD_Type alias.
            foreach (var a in pkd)
            {
                // Adds back the prefix stripped on load, so "6201Z" becomes "Item6201Z". The text
                // box upper-cases input, which matters because Enum.Parse is case-sensitive here.
                var kod = "Item" + a;
                try
                {
                    pkdObj.Add(((PodklasyPKD_Type1)Enum.Parse(typeof(PodklasyPKD_Type1), kod)));
                }
                catch
                {
                    try
                    {
                        pkdObj.Add(((PodklasyPKD_Type)Enum.Parse(typeof(PodklasyPKD_Type), kod)));
                    }
                    catch
                    {
                        // A code that matches neither enum gets a warning and is left out of P_1C.
                        // The save goes on with the codes that did parse.
                        MessageBox.Show("Błąd zapisu - kod PKD jest niepoprawny: " + a, "Błąd danych", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // The header dates come straight from SaveData's arguments.
            data.Naglowek.DataSporzadzenia = dateCreated;
            data.Naglowek.OkresOd = dateFrom;
            data.Naglowek.OkresDo = dateTo;

            // Starting from a new object is why P_2 and P_6 stay null when their options are off.
            // ReadDataIntoControls relies on that null to tell those cases apart.
            data.WprowadzenieDoSprawozdaniaFinansowego = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1 = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1
                                                                 {
                                                                     P_1A = new TNazwaSiedziba
                                                                                {
                                                                                    NazwaFirmy = txtNazwaFirmy.Text,
                                                                                    Siedziba = new TAdres1()
                                                                                }
                                                                 };
            // The selected key is parsed as a TAdresZagranicznyKodKraju name. PL, the fixed first
            // entry, gives a Polish address; any other key gives a foreign address with that
            // country code.
            if ((TAdresZagranicznyKodKraju) Enum.Parse(typeof (TAdresZagranicznyKodKraju), cmbAdresKraj.SelectedValue as string) != TAdresZagranicznyKodKraju.PL)
            {
                var a = new TAdresZagraniczny();
                a.KodKraju = (TAdresZagranicznyKodKraju)Enum.Parse(typeof(TAdresZagranicznyKodKraju), cmbAdresKraj.SelectedValue as string);
                // In the foreign address every optional part becomes null when its box is empty,
                // not an empty string.
                a.KodPocztowy = txtAdresKodPoczt.TextLength > 0 ? txtAdresKodPoczt.Text : null;
                a.Miejscowosc = txtAdresMiejscowosc.Text;
                a.NrDomu = txtAdresNrDomu.TextLength > 0 ? txtAdresNrDomu.Text : null;
                a.NrLokalu = txtAdresNrLokalu.TextLength > 0 ? txtAdresNrLokalu.Text : null;
                a.Ulica = txtAdresUlica.TextLength > 0 ? txtAdresUlica.Text : null;
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Item = a;
            }
            else
            {
                // The Polish address always writes voivodeship, county, commune, town, house
                // number and postal code as text, even when empty. Only the street and flat number
                // fall back to null.
                var a = new TAdresPolski1();
                a.KodKraju = TAdresPolski1KodKraju.PL;
                a.Wojewodztwo = txtAdresWoj.Text;
                a.Powiat = txtAdresPow.Text;
                a.Gmina = txtAdresGmina.Text;
                a.Miejscowosc = txtAdresMiejscowosc.Text;
                a.Ulica = txtAdresUlica.TextLength > 0 ? txtAdresUlica.Text : null;
                a.NrDomu = txtAdresNrDomu.Text;
                a.NrLokalu = txtAdresNrLokalu.TextLength > 0 ? txtAdresNrLokalu.Text : null;
                a.KodPocztowy = txtAdresKodPoczt.Text;
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Item = a;
            }


            // Forma prawna jest opcjonalna
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B();
            // The free-text form takes precedence over any combo selection. It is written as the
            // pair {(sbyte)1, text}, which ReadDataIntoControls recognises by the sbyte and string
            // types.
            if (chkFormaPrawnaInna.Checked)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Items = new Object[]
                                                                                {
                                                                                    ((sbyte) 1),
                                                                                    (txtFormaPrawnaInna.Text)
                                                                                };
            }
            else if (cmbFormaPrawna.SelectedValue is string && ((string) cmbFormaPrawna.SelectedValue).Length > 0)
            {
                var obj = (string) cmbFormaPrawna.SelectedValue;
                var fp = (TFormaPrawna) Enum.Parse(typeof (TFormaPrawna), obj);
                // The combo key, such as "Item17", is parsed as a TFormaPrawna member name. The
                // blank first entry skips this branch, so P_1B is present but its Items stays
                // null.
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Items = new Object[] {(fp)};
            }
            // Only codes that parsed in the loop above are stored. An empty PKD box gives an empty
            // array, not null.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1C = pkdObj.ToArray();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D = txtNIP.Text;
            // An empty CALRIVIO box leaves P_1E null, so the document carries only the NIP.
            // GetInvalidControlsDescription adds its NIP/CALRIVIO notice under the same condition.
            if (!string.IsNullOrEmpty(txtCALRIVIO.Text))
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1E = txtCALRIVIO.Text;

            // A limited duration always stores DataOd. The end goes into Item as either a DateTime
            // or the description text, depending on which radio is checked.
            if (rbOgraniczonyCzasTrwania.Checked)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego.P_2 = new TZakresDatOpcjonalnych();
                data.WprowadzenieDoSprawozdaniaFinansowego.P_2.DataOd = ideOgrCzasDataOd.Value;
                if (rbOgrCzasDataDo.Checked)
                {
                    data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item = ideOgrCzasDataDo.Value;
                }
                else
                {
                    data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item = txtOgrCzasOpisDatyDo.Text;
                }
            }
            // The financial-statement period reuses the same dateFrom and dateTo as the header.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_3 = new TZakresDatSF();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd = dateFrom;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo = dateTo;
            // Any state other than Tak checked, including neither radio checked, is saved as 2.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_4 = rbDaneLaczneTak.Checked ? (sbyte) 1 : (sbyte) 2;

            data.WprowadzenieDoSprawozdaniaFinansowego.P_5 = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5A = rbKontDzialTak.Checked ? (sbyte)1 : (sbyte)2;
            // Unchecked is saved as 1 and checked as 2, the reverse reading of the checkbox used
            // at 1265.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5B = !chkKontDzialalCzyZagrozenie.Checked ? (sbyte)1 : (sbyte)2;
            // The description is saved whenever the box holds text, even if the threat checkbox is
            // unchecked and the box is disabled.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5C = String.IsNullOrEmpty(txtKontDzialalOpisZagrozen.Text) ? null : txtKontDzialalOpisZagrozen.Text;
            // P_6A is 1 for after the merger; any other radio state, including none checked, is
            // saved as 2.
            if (chkPolaczenieSpolekCzyPolaczenie.Checked)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego.P_6 = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6();
                data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6A = rbPolaczenieSpolekPo.Checked ? (sbyte)1 : (sbyte)2;
                data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6B = txtPolaczenieSpolekOpis.Text;
            }
            // All four policy texts are always written through Tools.StringSplitLength with 3500,
            // even when empty.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7 = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7A = Tools.StringSplitLength(txtPolitykaRachunkowosci.Text, 3500);
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7B = Tools.StringSplitLength(txtMetodaWycenyAktywowIPasywow.Text, 3500);
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7C = Tools.StringSplitLength(txtUstalenieWynikuFinansowego.Text, 3500);
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7D = Tools.StringSplitLength(txtUstalenieSposobuSprawozdania.Text, 3500);

            data.WprowadzenieDoSprawozdaniaFinansowego.P_8 = numZatrudnienie.Value;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_9 = rbBadanieTak.Checked ? (sbyte)1 : (sbyte)2;
            // P_10 is copied from the user-item control's rows in row order. If the control
            // returns null or no rows, P_10 stays null on the new section.
            var tmpPU1 = ucPozycjaUzytkownika1.GetData();
            if (tmpPU1 != null && tmpPU1.Length > 0)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego.P_10 = new TPozycjaUzytkownika[tmpPU1.Length];
                for (int i = 0; i < tmpPU1.Length; i++)
                {
                    // Each row's ObiektDanych is expected to be the TPozycjaUzytkownika the add
                    // handler created. The cast throws if a row holds another type.
                    data.WprowadzenieDoSprawozdaniaFinansowego.P_10[i] = (TPozycjaUzytkownika)tmpPU1[i].ObiektDanych;
                }
            }
        }

        /// <summary>
        /// Builds the country list as Poland at index 0, followed by the other entries sorted by
        /// description.
        /// </summary>
        private void PopulateCountryComboBox()
        {
            // The lambda keeps the dictionary value as the description. The keys must be
            // TAdresZagranicznyKodKraju names, because they are later passed to Enum.Parse.
            var array = KeyWithDescriptionCreator.AsKeyWithDescription(CountriesDictionary.Dictionary, (string k, string v) => v);
            // Setting DataSource replaces the binding source assigned in the designer.
            cmbAdresKraj.DataSource =
                new[] {polskaComboBoxEntry}.Concat(
                    from kd in array
                    orderby kd.Description
                    select kd).ToList();
        }

        /// <summary>
        /// Reads P_10 from the document each time, so the add and remove handlers call this after
        /// changing the array.
        /// </summary>
        private void RefreshPozycjeUzytkownika()
        {
            ucPozycjaUzytkownika1.SetData(service.GetObjectAsPozycjeUzytkownikaRows(data.WprowadzenieDoSprawozdaniaFinansowego.P_10));
        }

        /// <summary>
        /// Derives every enable state from the current selections in one place. Every change
        /// handler calls it, so the states never depend on which control changed.
        /// </summary>
        private void EnableDisableControls()
        {
            // With no selection, the country counts as Poland. Otherwise the selected key is
            // parsed, so Poland (key "PL") enables the voivodeship, county and commune boxes and
            // any other key disables them.
            Boolean isPolska = (cmbAdresKraj.SelectedIndex >= 0 ? (TAdresZagranicznyKodKraju)Enum.Parse(typeof(TAdresZagranicznyKodKraju), cmbAdresKraj.SelectedValue as string) : TAdresZagranicznyKodKraju.PL) == TAdresZagranicznyKodKraju.PL;
            txtAdresWoj.Enabled  = isPolska;
            txtAdresPow.Enabled  = isPolska;
            txtAdresGmina.Enabled = isPolska;
            // The end-date picker and description box are also switched by their own radios below,
            // so they take input only when the panel is enabled and their radio is checked.
            pnlOgrCzasTrwania.Enabled = rbOgraniczonyCzasTrwania.Checked;
            txtKontDzialalOpisZagrozen.Enabled = chkKontDzialalCzyZagrozenie.Checked;
            grpPolaczenieSpolek.Enabled = chkPolaczenieSpolekCzyPolaczenie.Checked;
            ideOgrCzasDataDo.Enabled = rbOgrCzasDataDo.Checked;
            txtOgrCzasOpisDatyDo.Enabled = rbOgrCzasOpisDatyDo.Checked;
            // The combo and the free-text box are mutually exclusive, which matches the precedence
            // used when saving.
            cmbFormaPrawna.Enabled = !chkFormaPrawnaInna.Checked;
            txtFormaPrawnaInna.Enabled = chkFormaPrawnaInna.Checked;
        }

        /// <summary>
        /// Keys are TFormaPrawna member names parsed at save time. Some use an "Item" prefix, such
        /// as "Item16", and others are plain letters, such as "FR".
        /// </summary>
        private void PopulateFormaPrawnaComboBox()
        {
            var values = new[]
                             {
                                 new KeyWithDescription() {Key = "FR", Description = "fundacja rodzinna"},
                                 new KeyWithDescription() {Key = "Item48", Description = "fundacja"},
                                 new KeyWithDescription() {Key = "FI", Description = "fundusz inwestycyjny"},
                                 new KeyWithDescription() {Key = "Item73", Description = "organizacja pracodawców"},
                                 new KeyWithDescription() {Key = "Item79", Description = "oddział przedsiębiorcy zagranicznego"},
                                 new KeyWithDescription() {Key = "OG", Description = "osoba fizyczna prowadząca działalność gospodarczą"},
                                 new KeyWithDescription() {Key = "PA", Description = "prosta spółka akcyjna"},
                                 new KeyWithDescription() {Key = "Item24", Description = "przedsiębiorstwo państwowe"},
                                 new KeyWithDescription() {Key = "Item80", Description = "przedstawicielstwo zagraniczne"},
                                 new KeyWithDescription() {Key = "Item76A", Description = "samorząd gospodarczy i zawodowy"},
                                 new KeyWithDescription() {Key = "Item76B", Description = "koło gospodyń wiejskich"},
                                 new KeyWithDescription() {Key = "Item16", Description = "spółka akcyjna"},
                                 new KeyWithDescription() {Key = "Item19", Description = "spółka cywilna"},
                                 new KeyWithDescription() {Key = "Item22", Description = "spółka europejska"},
                                 new KeyWithDescription() {Key = "Item18", Description = "spółka jawna"},
                                 new KeyWithDescription() {Key = "Item20", Description = "spółka komandytowa"},
                                 new KeyWithDescription() {Key = "Item21", Description = "spółka komandytowo-akcyjna"},
                                 new KeyWithDescription() {Key = "Item15", Description = "spółka partnerska"},
                                 new KeyWithDescription() {Key = "Item17", Description = "spółka z ograniczoną odpowiedzialnością"},
                                 new KeyWithDescription() {Key = "Item39", Description = "spółdzielcza kasa oszczędnościowo-kredytowa"},
                                 new KeyWithDescription() {Key = "Item40", Description = "spółdzielnia mieszkaniowa"},
                                 new KeyWithDescription() {Key = "Item42", Description = "spółdzielnia europejska"},
                                 new KeyWithDescription() {Key = "Item55", Description = "stowarzyszenie wpisane do CALRIVIO"},
                                 new KeyWithDescription() {Key = "Item00", Description = "stowarzyszenie niewpisane do CALRIVIO"},
                                 new KeyWithDescription() {Key = "Item34", Description = "towarzystwo reasekuracji wzajemnej"},
                                 new KeyWithDescription() {Key = "Item26", Description = "towarzystwo ubezpieczeń wzajemnych"},
                                 new KeyWithDescription() {Key = "Item85", Description = "wspólnota mieszkaniowa"},
                                 new KeyWithDescription() {Key = "Item74", Description = "związek pracodawców"},
                                 new KeyWithDescription() {Key = "Item72", Description = "związek zawodowy"},
                             };
            // The blank entry at index 0 stands for no legal form selected. The remaining entries
            // are sorted by their Polish description.
            cmbFormaPrawna.DataSource =
                new[] {new KeyWithDescription() {Key = "", Description = ""}}.Concat(
                    from kd in values
                    orderby kd.Description
                    select kd).ToList();

        }
        /// <summary>
        /// This handler and the ones below it only recompute the enable states.
        /// </summary>
        private void chkFormaPrawnaInna_CheckedChanged(object sender, EventArgs e)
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

        private void cmbAdresKraj_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Creates the section if needed, appends a new item to P_10, and redraws the list. Nothing
        /// is written from the other controls here.
        /// </summary>
        private void ucPozycjaUzytkownika1_DodajObjasnienie(object sender, PozycjaUzytkownikaArgs e)
        {
            ucPozycjaUzytkownika1.Focus();
            if (data.WprowadzenieDoSprawozdaniaFinansowego == null)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego = new TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
            }
            // Array.Resize copies into a new, longer array. For example, two existing items become
            // an array of length 3, and the new item goes into index 2.
            var old = data.WprowadzenieDoSprawozdaniaFinansowego.P_10;
            if (old == null)
            {
                old = new TPozycjaUzytkownika[1];
            }
            else
            {
                Array.Resize(ref old, old.Length + 1);
            }
            var pu = new TPozycjaUzytkownika();
            pu.NazwaPozycji = e.Nazwa;
            // Opis is set only for non-empty content and is split with the same 3500 length as the
            // policy texts.
            if (!String.IsNullOrEmpty(e.Tresc))
            {
                pu.Opis = Tools.StringSplitLength(e.Tresc, 3500);
            }
            old[old.Length - 1] = pu;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_10 = old;
            RefreshPozycjeUzytkownika();
        }

        /// <summary>
        /// Removes one item from P_10 by rebuilding the array without it, then redraws the list.
        /// </summary>
        private void ucPozycjaUzytkownika1_UsunObjasnienie(object sender, PozycjaUzytkownikaArgs e)
        {
            var old = data.WprowadzenieDoSprawozdaniaFinansowego.P_10;
            // The item is found with Array.IndexOf, which uses Equals. If it is not found, P_10 is
            // left as it is and only the list is redrawn.
            var indexOf = Array.IndexOf(old, e.Obiekt.ObiektDanych);
            if (indexOf >= 0)
            {
                // For example, length 3 with the item at index 1 gives a new array of length 2.
                var newArray = new TPozycjaUzytkownika[old.Length - 1];
                Array.Copy(old, 0, newArray, 0, indexOf);
                // The elements after the removed one shift down by one. In the example, old[2]
                // moves to index 1.
                Array.Copy(old, indexOf + 1, newArray, indexOf, old.Length - indexOf - 1);
                data.WprowadzenieDoSprawozdaniaFinansowego.P_10 = newArray;
            }
            RefreshPozycjeUzytkownika();
        }
    }
}
