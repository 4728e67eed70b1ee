/*
 * Edits the introduction section of a financial statement held in a JednostkaInna object, moving
 * it between that object and a long form of address, PKD code, duration, going-concern, merger and
 * accounting-policy fields. SetData stores the object and the FormService2, then
 * ReadDataIntoControls fills the controls; SaveData runs WriteDataFromControls, which rebuilds the
 * whole section from the controls and returns the same object. User-defined items (P_8) are added
 * and removed directly on the stored data through events of ucPozycjaUzytkownika1, and each change
 * redraws that list via the service. EnableDisableControls ties the enabled state of dependent
 * panels to their checkboxes and radio buttons and runs on every relevant CheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDINNA_ZL_3;
using Calrivio.Presentation.Module.PreviewPres.Common;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDINNA_ZL_3
{
    public partial class UcWprowadzenie : UserControl
    {
        /// <summary>
        /// Placeholder shown as the first country choice; its Key is null, so choosing it leaves
        /// the combo box's SelectedValue null.
        /// </summary>
        private readonly KeyWithDescription emptyComboBoxEntry;
        /// <summary>
        /// Supplies the required-field feedback attached in the constructor and the messages
        /// returned by GetInvalidControlsDescription.
        /// </summary>
        private FormValidation formValidation = new FormValidation();

        /// <summary>
        /// Report being edited; it is null until SetData runs, so saving or adding a user item
        /// before then has no object to work on.
        /// </summary>
        private JednostkaInna data;
        /// <summary>
        /// Used only to turn P_8 items into rows for ucPozycjaUzytkownika1, so it must be set
        /// before any refresh of that list.
        /// </summary>
        private FormService2 service;

        public UcWprowadzenie()
        {
            // Controls must exist before anything below touches them.
            InitializeComponent();

            emptyComboBoxEntry = new KeyWithDescription()
            {
                Key = null,
                Description = "(brak)"
            };

            // Applies the initial enabled states while every checkbox and radio button is still
            // unchecked, so the dependent panels start disabled.
            EnableDisableControls();
            // Replaces the designer's binding source with the real country list; this must happen
            // before SetData, because reading a foreign address searches the combo box items.
            PopulateCountryComboBox();
            formValidation.AddRequiredFeedbackToRequiredControls(this);
        }

        /// <summary>
        /// Entry point for loading: the data and service are stored first because
        /// ReadDataIntoControls and the later item events use both fields.
        /// </summary>
        public void SetData(JednostkaInna data, FormService2 service)
        {
            this.data = data;
            this.service = service;

            ReadDataIntoControls();
        }

        /// <summary>
        /// The dates come from outside this control and go both to the header and to P_3; the
        /// returned reference is the object passed to SetData, now modified in place.
        /// </summary>
        public JednostkaInna SaveData(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            WriteDataFromControls(dateFrom, dateTo, dateCreated);
            return data;
        }

        /// <summary>
        /// Returns the validation messages, plus the CALRIVIO warning when no CALRIVIO number was entered.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            // Validation messages come first, then the optional identifier warning, so callers get
            // one flat array.
            var errors = new List<string>();
            errors.AddRange(formValidation.GetInvalidControlsDescriptions(this));            
            
            // An empty CALRIVIO field adds a warning to the list alongside the validation messages.
            if (string.IsNullOrEmpty(txtCALRIVIO.Text))
            {
                errors.Add("UWAGA: wybrano NIP jako identyfikator jednostki. Jeżeli sprawozdanie ma być przekazywane do CALRIVIO to należy wskazać numer CALRIVIO jako identyfikator");
            }

            return errors.ToArray();
        }

        /// <summary>
        /// Fills controls only from parts that exist, leaving defaults for missing ones; setting
        /// Checked on boxes and radio buttons fires their CheckedChanged handlers, so enabled
        /// states follow the loaded values without an extra call.
        /// </summary>
        private void ReadDataIntoControls()
        {
            // dla nowo utworzonego sprawozdania nie będzie naszych danych
            if(data.WprowadzenieDoSprawozdaniaFinansowego == null)
                return;

            // Wprowadzenie do sprawozdania finansowego
            if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1 != null)
            {
                // P_1A carries the company name and registered seat; a missing seat leaves those
                // four boxes empty.
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A != null)
                {
                    txtNazwaFirmy.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy;
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba != null)
                    {
                        txtSiedzibaWoj.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Wojewodztwo;
                        txtSiedzibaGmina.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Gmina;
                        txtSiedzibaPowiat.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Powiat;
                        txtSiedzibaMiejscowosc.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Miejscowosc;
                    }
                }

                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B != null)
                {
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres != null)
                    {
                        txtAdresPlGmi.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Gmina;
                        txtAdresPlKodPoczt.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.KodPocztowy;
                        txtAdresPlMiejs.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Miejscowosc;
                        txtAdresPlNumerDomu.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrDomu;
                        txtAdresPlNumerLokalu.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrLokalu;
                        txtAdresPlPoczta.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Poczta;
                        txtAdresPlPow.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Powiat;
                        txtAdresPlUlica.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Ulica;
                        txtAdresPlWoj.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Wojewodztwo;
                    }
                    // The presence of a foreign address alone turns the checkbox on, which through
                    // its handler also enables the foreign-address panel.
                    if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null)
                    {
                        chkAdresZagraniczny.Checked = true;
                        // The country enum is matched by its name against the combo box keys, the
                        // same text WriteDataFromControls later parses back with Enum.Parse.
                        cmbAdresZatrKraj.SelectedIndex = Tools.IndexOfKey(cmbAdresZatrKraj.Items.Cast<KeyWithDescription>().ToArray(),
                            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString());
                        txtAdresZagrKodPoczt.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
                        txtAdresZagrMiejsc.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
                        txtAdresZagrNrDomu.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
                        txtAdresZagrNrLokalu.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
                        txtAdresZagrUlica.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
                    }
                }
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1C != null)
                {
                    // Enum values are named with an "Item" prefix because names cannot start with
                    // a digit; stripping four characters turns "Item6201Z" back into the "6201Z"
                    // form the user types, one code per line.
                    var pkd = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1C
                        .Select(k => new {k, kod = k.ToString()})
                        .Select(a => new { a.k, kod = a.kod.StartsWith("Item") ? a.kod.Substring(4) : a.kod })
                        .Select(a => a.kod);
                    txtKodyPKD.Text = string.Join(Environment.NewLine, pkd.ToArray());
                }
                txtNIP.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D;
                txtCALRIVIO.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1E;
            }

            // A non-null P_2 means limited duration; otherwise the unlimited option is chosen and
            // the limited-duration panel stays disabled.
            if (data.WprowadzenieDoSprawozdaniaFinansowego.P_2 != null)
            {
                rbOgraniczonyCzasTrwania.Checked = true;
                ideOgrCzasDataOd.Value = data.WprowadzenieDoSprawozdaniaFinansowego.P_2.DataOd;
                // The end of the period is stored either as free text or as a date in the same
                // Item field; the runtime type decides which radio button is checked, and any
                // other type leaves both unchecked.
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item is string)
                {
                    rbOgrCzasOpisDatyDo.Checked = true;
                    txtOgrCzasOpisDatyDo.Text = (string)data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item;
                }
                else if (data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item is DateTime)
                {
                    rbOgrCzasDataDo.Checked = true;
                    ideOgrCzasDataDo.Value = (DateTime)data.WprowadzenieDoSprawozdaniaFinansowego.P_2.Item;
                }
            }
            else
            {
                rbNieograniczonyCzasTrwania.Checked = true;
            }

            // The two radio buttons are set from the same flag so exactly one is checked, even for
            // a report that was never saved.
            rbDaneLaczneTak.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_4;
            rbDaneLaczneNie.Checked = !data.WprowadzenieDoSprawozdaniaFinansowego.P_4;

            if (data.WprowadzenieDoSprawozdaniaFinansowego.P_5 != null)
            {
                // P_5B is stored inverted relative to the checkbox: P_5B false means the threat
                // box is checked and its description enabled.
                rbKontDzialTak.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5A;
                rbKontDzialNie.Checked = !data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5A;
                chkKontDzialalCzyZagrozenie.Checked = !data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5B;
                txtKontDzialalOpisZagrozen.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5C;
            }
            else
            {
                // With no going-concern data, the continuation option is the default.
                rbKontDzialTak.Checked = true;
            }

            if (data.WprowadzenieDoSprawozdaniaFinansowego.P_6 != null)
            {
                chkPolaczenieSpolekCzyPolaczenie.Checked = true;
                rbPolaczenieSpolekPo.Checked = data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6A;
                rbPolaczenieSpolekPrzed.Checked = !data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6A;
                txtPolaczenieSpolekOpis.Text = data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6B;
            }
            else
            {
                chkPolaczenieSpolekCzyPolaczenie.Checked = false;
            }

            // Each policy text is read through Tools.GetTextForEdit, the counterpart of the
            // Tools.StringSplitLength call used when saving.
            if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7 != null)
            {
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7A != null)
                {
                    txtPolitykaRachunkowosci.Text = Tools.GetTextForEdit(data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7A);
                }
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7B != null)
                {
                    txtMetodaWycenyAktywowIPasywow.Text = Tools.GetTextForEdit(data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7B);
                }
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7C != null)
                {
                    txtUstalenieWynikuFinansowego.Text = Tools.GetTextForEdit(data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7C);
                }
                if (data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7D != null)
                {
                    txtUstalenieSposobuSprawozdania.Text = Tools.GetTextForEdit(data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7D);
                }
            }

            // Redraws user items even when P_7 is absent; it is not reached when the whole section
            // is null, which leaves that list empty.
            RefreshPozycjeUzytkownika();
        }

        /// <summary>
        /// Rebuilds the section from scratch rather than patching it, so any part whose control is
        /// off (foreign address, P_2, P_6) ends up null.
        /// </summary>
        private void WriteDataFromControls(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            // PKD lines are checked before anything is written: one unknown code shows a message
            // and returns, leaving data exactly as it was.
            var pkds = txtKodyPKD.Text.Split(new[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries);
            var pkdList = new List<PodklasyPKD_Type>();
            foreach (var p in pkds)
            {
                try
                {
                    // "6201Z" becomes "Item6201Z", the enum name format that ReadDataIntoControls
                    // strips back off.
                    var pkd = (PodklasyPKD_Type) Enum.Parse(typeof (PodklasyPKD_Type), "Item" + p);
                    pkdList.Add(pkd);
                }
                catch
                {
                    MessageBox.Show("Nie można zapisać, ponieważ Kod PKD jest niepoprawny: " + p, "Błąd danych",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Header dates are set here and the same period is repeated in P_3 below.
            data.Naglowek.DataSporzadzenia = dateCreated;
            data.Naglowek.OkresOd = dateFrom;
            data.Naglowek.OkresDo = dateTo;

            // A new section object discards all previous values, including P_8, which is therefore
            // refilled from the item control at the end.
            data.WprowadzenieDoSprawozdaniaFinansowego = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A = new TNazwaSiedziba();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy = txtNazwaFirmy.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba = new TSiedziba();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Gmina = txtSiedzibaGmina.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Miejscowosc = txtSiedzibaMiejscowosc.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Powiat = txtSiedzibaPowiat.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Wojewodztwo = txtSiedzibaWoj.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B = new TAdresZOpcZagranicznym();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres = new TAdresPolski2();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Gmina = txtAdresPlGmi.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.KodPocztowy = txtAdresPlKodPoczt.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Miejscowosc = txtAdresPlMiejs.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrDomu = txtAdresPlNumerDomu.Text;
            // Flat number and street become null when empty, while the other Polish address fields
            // keep empty strings.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrLokalu = txtAdresPlNumerLokalu.TextLength > 0 ? txtAdresPlNumerLokalu.Text : null;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Poczta = txtAdresPlPoczta.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Powiat = txtAdresPlPow.Text;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Ulica = txtAdresPlUlica.TextLength > 0 ? txtAdresPlUlica.Text : null;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Wojewodztwo = txtAdresPlWoj.Text;
            if (chkAdresZagraniczny.Checked)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego = new TAdresZagraniczny2();
                // SelectedValue is the Key of the chosen KeyWithDescription (ValueMember "Key")
                // and is parsed as a TKodKraju name.
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju = (TKodKraju) Enum.Parse(typeof(TKodKraju), cmbAdresZatrKraj.SelectedValue as string);
                // Optional foreign fields become null when empty; the town is always written as
                // typed.
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy = txtAdresZagrKodPoczt.TextLength > 0 ? txtAdresZagrKodPoczt.Text : null;
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc = txtAdresZagrMiejsc.Text;
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu = txtAdresZagrNrDomu.TextLength > 0 ? txtAdresZagrNrDomu.Text : null;
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu = txtAdresZagrNrLokalu.TextLength > 0 ? txtAdresZagrNrLokalu.Text : null;
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica = txtAdresZagrUlica.TextLength > 0 ? txtAdresZagrUlica.Text : null;
            }
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1C = pkdList.ToArray();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D = txtNIP.Text;
            // P_1E is set only when a CALRIVIO number was entered; otherwise it stays null.
            if (!string.IsNullOrEmpty(txtCALRIVIO.Text))
            {
                data.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1E = txtCALRIVIO.Text;
            }

            // Only the limited-duration option produces P_2; the text description is used whenever
            // the date option is not checked.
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

            // P_3 always mirrors the statement period passed to SaveData, not any value on this
            // form.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_3 = new TZakresDatSF();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd = dateFrom;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo = dateTo;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_4 = rbDaneLaczneTak.Checked;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_5 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5();
            data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5A = rbKontDzialTak.Checked;
            // Inverted back to match the reading in ReadDataIntoControls, so a load and save round
            // trip keeps the flag.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5B = !chkKontDzialalCzyZagrozenie.Checked;
            // An empty description becomes null instead of an empty string.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_5.P_5C = string.IsNullOrEmpty(txtKontDzialalOpisZagrozen.Text) ? null : txtKontDzialalOpisZagrozen.Text;

            // Without the merger checkbox P_6 stays null, even if the radio buttons or description
            // were filled before it was unchecked.
            if (chkPolaczenieSpolekCzyPolaczenie.Checked)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego.P_6 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6();
                data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6A = rbPolaczenieSpolekPo.Checked;
                data.WprowadzenieDoSprawozdaniaFinansowego.P_6.P_6B = txtPolaczenieSpolekOpis.Text;
            }

            data.WprowadzenieDoSprawozdaniaFinansowego.P_7 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7();
            // The text boxes accept up to 35000 characters, while this call is given a limit of
            // 3500.
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7A = Tools.StringSplitLength(txtPolitykaRachunkowosci.Text, 3500);
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7B = Tools.StringSplitLength(txtMetodaWycenyAktywowIPasywow.Text, 3500);
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7C = Tools.StringSplitLength(txtUstalenieWynikuFinansowego.Text, 3500);
            data.WprowadzenieDoSprawozdaniaFinansowego.P_7.P_7D = Tools.StringSplitLength(txtUstalenieSposobuSprawozdania.Text, 3500);
            // User items are taken from the control's rows, not from the P_8 array the item events
            // kept, because that array was discarded when the section was recreated; no rows
            // leaves P_8 null.
            var pozycjeUzytkownika = ucPozycjaUzytkownika1.GetData();
            if(pozycjeUzytkownika != null && pozycjeUzytkownika.Length > 0)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego.P_8 = new TPozycjaUzytkownika[pozycjeUzytkownika.Length];
                for (int i = 0; i < pozycjeUzytkownika.Length; i++)
                {
                    // Each row's ObiektDanych is the TPozycjaUzytkownika object the row was built
                    // from, so the array holds those objects again.
                    data.WprowadzenieDoSprawozdaniaFinansowego.P_8[i] = (TPozycjaUzytkownika) pozycjeUzytkownika[i].ObiektDanych;
                }
            }
        }

        /// <summary>
        /// Countries come from CountriesDictionary, with each description taken from the dictionary
        /// value; they are sorted by description and placed after the "(brak)" entry.
        /// </summary>
        private void PopulateCountryComboBox()
        {
            var countries = CountriesDictionary.Dictionary
                .AsKeyWithDescription((k, v) => v)
                .ToArray();
            cmbAdresZatrKraj.DataSource = new[] { emptyComboBoxEntry}.Concat(countries.OrderBy(kd => kd.Description)).ToList();
        }

        /// <summary>
        /// Converts P_8 through the service into rows and hands them to the item control; a null
        /// P_8 is passed on as is.
        /// </summary>
        private void RefreshPozycjeUzytkownika()
        {
            ucPozycjaUzytkownika1.SetData(service.GetObjectAsPozycjeUzytkownikaRows(data.WprowadzenieDoSprawozdaniaFinansowego.P_8));            
        }

        /// <summary>
        /// Each dependent control follows exactly one checkbox or radio button; the two
        /// end-of-period inputs stay independently switched even while their parent panel is
        /// disabled.
        /// </summary>
        private void EnableDisableControls()
        {
            pnlAdresZagraniczny.Enabled = chkAdresZagraniczny.Checked;
            pnlOgrCzasTrwania.Enabled = rbOgraniczonyCzasTrwania.Checked;
            txtKontDzialalOpisZagrozen.Enabled = chkKontDzialalCzyZagrozenie.Checked;
            grpPolaczenieSpolek.Enabled = chkPolaczenieSpolekCzyPolaczenie.Checked;
            ideOgrCzasDataDo.Enabled = rbOgrCzasDataDo.Checked;
            txtOgrCzasOpisDatyDo.Enabled = rbOgrCzasOpisDatyDo.Checked;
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

        /// <summary>
        /// Adds one user item at the end of P_8 and redraws the list, changing data immediately
        /// rather than waiting for SaveData.
        /// </summary>
        private void ucPozycjaUzytkownika1_DodajObjasnienie(object sender, PozycjaUzytkownikaArgs e)
        {
            ucPozycjaUzytkownika1.Focus();
            // A newly created report may have no section yet, because ReadDataIntoControls
            // returned early.
            if (data.WprowadzenieDoSprawozdaniaFinansowego == null)
            {
                data.WprowadzenieDoSprawozdaniaFinansowego = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
            }
            var pozycje = data.WprowadzenieDoSprawozdaniaFinansowego.P_8;
            if(pozycje == null)
            {
                // First item: a one-element array; later items grow the array, e.g. from 2 to 3
                // elements with the new item at index 2.
                pozycje = new TPozycjaUzytkownika[1];
            }
            else
            {
                // Array.Resize alokuje coraz wiekszy i kopiuje
                Array.Resize(ref pozycje, pozycje.Length + 1);
            }
            var pp = new TPozycjaUzytkownika();
            pp.NazwaPozycji = e.Nazwa;
            // An empty content leaves Opis unset; otherwise it uses the same 3500 limit as the
            // policy texts.
            if (!string.IsNullOrEmpty(e.Tresc))
            {
                pp.Opis = Tools.StringSplitLength(e.Tresc, 3500);
            }
            pozycje[pozycje.Length - 1] = pp;
            data.WprowadzenieDoSprawozdaniaFinansowego.P_8 = pozycje;
            RefreshPozycjeUzytkownika();
        }

        /// <summary>
        /// Removes the item whose data object belongs to the clicked row, then redraws the list
        /// from P_8.
        /// </summary>
        private void ucPozycjaUzytkownika1_UsunObjasnienie(object sender, PozycjaUzytkownikaArgs e)
        {
            var pozycje = data.WprowadzenieDoSprawozdaniaFinansowego.P_8;
            // Looks up the row's data object in P_8 with Array.IndexOf; -1 leaves the array
            // unchanged and only redraws.
            var idx = Array.IndexOf(pozycje, e.Obiekt.ObiektDanych);
            if (idx >= 0)
            {
                // Copies around the removed slot: for 4 items and index 1, item 0 is copied, then
                // items 2 and 3 move to positions 1 and 2, giving 3 items.
                var pSkrocona = new TPozycjaUzytkownika[pozycje.Length - 1];
                Array.Copy(pozycje, 0, pSkrocona, 0, idx);
                Array.Copy(pozycje, idx + 1, pSkrocona, idx, pozycje.Length - idx - 1);
                data.WprowadzenieDoSprawozdaniaFinansowego.P_8 = pSkrocona;
            }            
            RefreshPozycjeUzytkownika();
        }
    }
}
