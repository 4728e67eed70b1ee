/*
 * Edits the introduction section of an entity's financial statement. SetData stores a JednostkaOp
 * and a FormService2, then copies the item's fields into the controls. SaveData builds a new item
 * from the controls and returns the same JednostkaOp. Every CheckedChanged handler calls
 * EnableDisableControls, which sets each dependent panel or box from the current check states. The
 * user-position list (P_6) is edited in place on data.Item through the add and remove events of
 * ucPozycjaUzytkownika1, redisplayed through the service, and taken back from that control's rows
 * on save, so SetData must run before any of these.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using Calrivio.Forms.SFIN_JEDOP_ZL_3;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_3
{
    public partial class UcWprowadzenie : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Validation helper that the constructor attaches to this control and
        /// GetInvalidControlsDescription later queries.
        /// </summary>
        private FormValidation formValidation = new FormValidation();
    	/// <summary>
    	/// Placeholder country with a null Key, placed first in the country list; choosing it
    	/// leaves SelectedValue null, so KodKraju is not set on save.
    	/// </summary>
    	private readonly KeyWithDescription emptyComboBoxEntry;
        /// <summary>
        /// The document being edited; SaveData changes and returns this same instance.
        /// </summary>
        private JednostkaOp data;
        /// <summary>
        /// Used only to turn P_6 into display rows for ucPozycjaUzytkownika1.
        /// </summary>
        private FormService2 service;

        public UcWprowadzenie()
        {
            InitializeComponent();
            // Must exist before PopulateCountryComboBox runs, because that method puts it at the
            // head of the country list.
            emptyComboBoxEntry = new KeyWithDescription { Key = null, Description = "(brak)" };
            // Nothing is checked yet, so the foreign-address panel, the limited-duration panel and
            // the threat description all start disabled.
            EnableDisableControls();
            PopulateCountryComboBox();
            formValidation.AddRequiredFeedbackToRequiredControls(this);
        }

        public void SetData(JednostkaOp data, FormService2 service)
        {
            this.data = data;
            this.service = service;
            // service is stored before reading because reading ends in RefreshPozycjeUzytkownika,
            // which calls it.
            ReadDataIntoControls();
        }

        public JednostkaOp SaveData(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            WriteDataFromControls(dateFrom, dateTo, dateCreated);
            // Returns the object passed to SetData, now carrying a freshly built Item.
            return data;
        }

        public string[] GetInvalidControlsDescription()
        {
            // FormValidation's messages for this control come first in the result.
            var result = new List<string>();
            result.AddRange(formValidation.GetInvalidControlsDescriptions(this));
            // The warning is added whenever the CALRIVIO box is empty, on top of the messages from
            // FormValidation.
            if(String.IsNullOrEmpty(txtCALRIVIO.Text))
            {
                result.Add("UWAGA: wybrano NIP jako identyfikator jednostki. Jeżeli sprawozdanie ma być " +
                    "przekazywane do CALRIVIO to należy wskazać numer CALRIVIO jako identyfikator");
            }
            return result.ToArray();
        }

        private void ReadDataIntoControls()
        {
            // Any other Item type leaves the controls at their constructor defaults.
            if (data.Item is JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)
            {
                var item =  (JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp) data.Item;
                if (item.P_1 != null)
                {
                    if (item.P_1.P_1A != null)
                    {
                        // p. 1a
                        txtNazwaFirmy.Text = item.P_1.P_1A.NazwaFirmy;
                        if (item.P_1.P_1A.Siedziba != null)
                        {
                            // p. 1a.1
                            txtSiedzibaWoj.Text = item.P_1.P_1A.Siedziba.Wojewodztwo;
                            txtSiedzibaGmina.Text = item.P_1.P_1A.Siedziba.Gmina;
                            txtSiedzibaPowiat.Text = item.P_1.P_1A.Siedziba.Powiat;
                            txtSiedzibaMiejscowosc.Text = item.P_1.P_1A.Siedziba.Miejscowosc;
                        }
                    }
                    // p. 1b
                    if (item.P_1.P_1B != null)
                    {
                        // p. 1b.1
                        if (item.P_1.P_1B.Adres != null)
                        {
                            // p. 1b.1.1
                            txtAdresPlGmi.Text = item.P_1.P_1B.Adres.Gmina;
                            txtAdresPlKodPoczt.Text = item.P_1.P_1B.Adres.KodPocztowy;
                            txtAdresPlMiejs.Text = item.P_1.P_1B.Adres.Miejscowosc;
                            txtAdresPlNumerDomu.Text = item.P_1.P_1B.Adres.NrDomu;
                            txtAdresPlNumerLokalu.Text = item.P_1.P_1B.Adres.NrLokalu;
                            txtAdresPlPoczta.Text = item.P_1.P_1B.Adres.Poczta;
                            txtAdresPlPow.Text = item.P_1.P_1B.Adres.Powiat;
                            txtAdresPlUlica.Text = item.P_1.P_1B.Adres.Ulica;
                            txtAdresPlWoj.Text = item.P_1.P_1B.Adres.Wojewodztwo;
                        }
                        // p. 1b.2
                        if (item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null)
                        {
                            // Checking the box also fires chkAdresZagraniczny_CheckedChanged,
                            // which enables the foreign-address panel.
                            chkAdresZagraniczny.Checked = true;
                            // The stored country is matched by the enum's text form, the same form
                            // WriteDataFromControls parses back with Enum.Parse, so list keys must
                            // be TKodKraju names for a round trip to hold.
                            cmbAdresZatrKraj.SelectedIndex = Tools.IndexOfKey(cmbAdresZatrKraj.Items.Cast<KeyWithDescription>().ToArray(), 
                                item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString());
                            txtAdresZagrKodPoczt.Text = item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
                            txtAdresZagrMiejsc.Text = item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
                            txtAdresZagrNrDomu.Text = item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
                            txtAdresZagrNrLokalu.Text = item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
                            txtAdresZagrUlica.Text = item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
                        }
                    }
                    // pp. 1c, 1d
                    txtNIP.Text = item.P_1.P_1C;
                    txtCALRIVIO.Text = item.P_1.P_1D;
                }
                // p. 2
                if (item.P_2 != null)
                {
                    // An existing P_2 means limited duration; this radio change enables
                    // pnlOgrCzasTrwania through rbOrgCzas_CheckedChanged.
                    rbOgraniczonyCzasTrwania.Checked = true;
                    // p. 2a
                    ideOgrCzasDataOd.Value = item.P_2.DataOd;
                    // p. 2b
                    if (item.P_2.Item is String)
                    {
                        // P_2.Item holds either a free-text end description or a DateTime end
                        // date; any other value leaves both sub-options unchecked.
                        rbOgrCzasOpisDatyDo.Checked = true;
                        txtOgrCzasOpisDatyDo.Text = (String) item.P_2.Item;
                    }
                    else if (item.P_2.Item is DateTime)
                    {
                        rbOgrCzasDataDo.Checked = true;
                        ideOgrCzasDataDo.Value = (DateTime)item.P_2.Item;
                    }
                }
                else
                {
                    // A missing P_2 means unlimited duration, which keeps the date panel disabled.
                    rbNieograniczonyCzasTrwania.Checked = true;
                }

                // The threat checkbox is the inverse of P_4B: P_4B true leaves it unchecked and
                // the description box disabled, and WriteDataFromControls inverts it back.
                if(item.P_4 != null)
                {
                    // p. 4a
                    rbKontDzialTak.Checked = item.P_4.P_4A;
                    // Both radios are set explicitly so the pair matches P_4A whatever was checked
                    // before.
                    rbKontDzialNie.Checked = !item.P_4.P_4A;
                    // p. 4b
                    chkKontDzialalCzyZagrozenie.Checked = !item.P_4.P_4B;
                    // p. 4c
                    txtKontDzialalOpisZagrozen.Text = item.P_4.P_4C;
                }
                else
                {
                    // Without P_4, the form defaults to the continuation assumption.
                    rbKontDzialTak.Checked = true;
                }

                if (item.P_5 != null)
                {
                    // p. 5a
                    if (item.P_5.P_5A != null)
                    {
                        // Each P_5 field is read through Tools.GetTextForEdit, the counterpart of
                        // the Tools.StringSplitLength call with 3500 used when writing it.
                        txtPolitykaRachunkowosci.Text = Tools.GetTextForEdit(item.P_5.P_5A);
                    }
                    // p. 5b
                    if (item.P_5.P_5B != null)
                    {
                        txtMetodaWycenyAktywowIPasywow.Text = Tools.GetTextForEdit(item.P_5.P_5B);
                    }
                    // p. 5c
                    if (item.P_5.P_5C != null)
                    {
                        txtUstalenieWynikuFinansowego.Text = Tools.GetTextForEdit(item.P_5.P_5C);
                    }
                    // p. 5d
                    if (item.P_5.P_5D != null)
                    {
                        txtPolitykaRauchunkowosciPozostale.Text = Tools.GetTextForEdit(item.P_5.P_5D);
                    }
                }

		        // Shows the stored P_6 entries; it runs only inside the type check because it
		        // casts data.Item.
		        RefreshPozycjeUzytkownika();
            }
        }

        private void WriteDataFromControls(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            // The header and P_3 both take the period passed by the caller, not values from this
            // control.
            data.Naglowek.DataSporzadzenia = dateCreated;
            data.Naglowek.OkresOd = dateFrom;
            data.Naglowek.OkresDo = dateTo;

            // A new Item replaces the old one, so every section, P_6 included, must be filled
            // again below.
            var item = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp();
            data.Item = item;
            // p. 1
            item.P_1 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1();
            // p. 1a
            item.P_1.P_1A = new TNazwaSiedziba();
            item.P_1.P_1A.NazwaFirmy = txtNazwaFirmy.Text;
            // p. 1a.1
            item.P_1.P_1A.Siedziba = new TSiedziba();
            item.P_1.P_1A.Siedziba.Gmina = txtSiedzibaGmina.Text;
            item.P_1.P_1A.Siedziba.Miejscowosc = txtSiedzibaMiejscowosc.Text;
            item.P_1.P_1A.Siedziba.Powiat = txtSiedzibaPowiat.Text;
            item.P_1.P_1A.Siedziba.Wojewodztwo = txtSiedzibaWoj.Text;
            // p. 1b
            item.P_1.P_1B = new TAdresZOpcZagranicznym();
            // p. 1b.1
            item.P_1.P_1B.Adres = new TAdresPolski2();
            item.P_1.P_1B.Adres.Gmina = txtAdresPlGmi.Text;
            item.P_1.P_1B.Adres.KodPocztowy = txtAdresPlKodPoczt.Text;
            item.P_1.P_1B.Adres.Miejscowosc = txtAdresPlMiejs.Text;
            item.P_1.P_1B.Adres.NrDomu = txtAdresPlNumerDomu.Text;
            // Optional fields become null when empty, while the other fields are stored as typed,
            // even if empty.
            item.P_1.P_1B.Adres.NrLokalu = txtAdresPlNumerLokalu.TextLength>0 ? txtAdresPlNumerLokalu.Text : null;
            item.P_1.P_1B.Adres.Poczta = txtAdresPlPoczta.Text;
            item.P_1.P_1B.Adres.Powiat = txtAdresPlPow.Text;
            item.P_1.P_1B.Adres.Ulica = txtAdresPlUlica.TextLength>0 ? txtAdresPlUlica.Text : null;
            item.P_1.P_1B.Adres.Wojewodztwo = txtAdresPlWoj.Text;
            // p. 1b.2
            if (chkAdresZagraniczny.Checked)
            {
                item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego = new TAdresZagraniczny2();
                // The '(brak)' entry has a null Key, so choosing it skips the parse and leaves
                // KodKraju at its default.
                if (cmbAdresZatrKraj.SelectedValue != null)
                    item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju =
                        (TKodKraju) Enum.Parse(typeof (TKodKraju), (cmbAdresZatrKraj.SelectedValue as string));
                item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy = txtAdresZagrKodPoczt.TextLength>0 ? txtAdresZagrKodPoczt.Text : null;
                item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc = txtAdresZagrMiejsc.Text;
                item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu = txtAdresZagrNrDomu.TextLength>0 ? txtAdresZagrNrDomu.Text : null;
                item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu = txtAdresZagrNrLokalu.TextLength>0 ? txtAdresZagrNrLokalu.Text : null;
                item.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica = txtAdresZagrUlica.TextLength>0 ? txtAdresZagrUlica.Text : null;
            }
            // p. 1c, 1d
            item.P_1.P_1C = txtNIP.Text;
            // When the CALRIVIO box is empty, P_1D stays null. GetInvalidControlsDescription adds a
            // warning in that case.
            if (!String.IsNullOrEmpty(txtCALRIVIO.Text))
            {
                item.P_1.P_1D = txtCALRIVIO.Text;
            }
            // p. 2
            if (rbOgraniczonyCzasTrwania.Checked)
            {
                // P_2 is written only for limited duration; otherwise it stays null, which
                // ReadDataIntoControls reads back as unlimited.
                item.P_2 = new TZakresDatOpcjonalnych();
                // p. 2a
                item.P_2.DataOd = ideOgrCzasDataOd.Value;
                // p. 2b
                if (rbOgrCzasDataDo.Checked)
                {
                    item.P_2.Item = ideOgrCzasDataDo.Value;
                }
                else
                {
                    // Any state other than the concrete-date radio, including neither radio
                    // checked, stores the description text, which may be empty.
                    item.P_2.Item = txtOgrCzasOpisDatyDo.Text;
                }
            }
            // p. 3
            item.P_3 = new TZakresDatSF();
            item.P_3.DataOd = dateFrom;
            item.P_3.DataDo = dateTo;
            // p. 4
            item.P_4 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4();
            // p. 4a.
            item.P_4.P_4A = rbKontDzialTak.Checked;
            // p. 4b
            item.P_4.P_4B = !chkKontDzialalCzyZagrozenie.Checked;
            // p. 4c
            item.P_4.P_4C = String.IsNullOrEmpty(txtKontDzialalOpisZagrozen.Text) ? null : txtKontDzialalOpisZagrozen.Text;
            // p. 5
            item.P_5 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5();
            // p. 5a
            item.P_5.P_5A = Tools.StringSplitLength(txtPolitykaRachunkowosci.Text, 3500);
            // p. 5b
            item.P_5.P_5B = Tools.StringSplitLength(txtMetodaWycenyAktywowIPasywow.Text, 3500);
            // p. 5c
            item.P_5.P_5C = Tools.StringSplitLength(txtUstalenieWynikuFinansowego.Text, 3500);
            // p. 5d
            item.P_5.P_5D = Tools.StringSplitLength(txtPolitykaRauchunkowosciPozostale.Text, 3500);
			// p. 6
			var pozycjaUzytkownikaRows = ucPozycjaUzytkownika1.GetData();
			// With no rows, P_6 stays null rather than becoming an empty array.
			if(pozycjaUzytkownikaRows != null && pozycjaUzytkownikaRows.Length > 0)
			{
				item.P_6 = new TPozycjaUzytkownika[pozycjaUzytkownikaRows.Length];
				for(int i = 0; i < pozycjaUzytkownikaRows.Length; i++)
				{
					// A row whose ObiektDanych is not a TPozycjaUzytkownika gives a null entry.
					item.P_6[i] = pozycjaUzytkownikaRows[i].ObiektDanych as TPozycjaUzytkownika;
				}
			}
        }

        private void PopulateCountryComboBox()
        {
            // Each description is taken from the dictionary value.
            var countriesNotSorted = CountriesDictionary.Dictionary.AsKeyWithDescription((k,v)=>v);

            // Replaces the designer's bdsCountry source with a list sorted by description, with
            // the '(brak)' entry at index 0.
            cmbAdresZatrKraj.DataSource = new[] { emptyComboBoxEntry }.Concat(countriesNotSorted.OrderBy(kd => kd.Description)).ToList();

        }

        private void RefreshPozycjeUzytkownika()
        {
            // The service converts the P_6 array into rows, which replace whatever the control
            // showed before.
            ucPozycjaUzytkownika1.SetData(service.GetObjectAsPozycjeUzytkownikaRows(
                ((JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp) data.Item).P_6)); 
        }

        private void EnableDisableControls()
        {
            // Every dependent Enabled flag is recomputed from the current check states, so this
            // can be called after any change.
            pnlAdresZagraniczny.Enabled = chkAdresZagraniczny.Checked;
            pnlOgrCzasTrwania.Enabled = rbOgraniczonyCzasTrwania.Checked;
            txtKontDzialalOpisZagrozen.Enabled = chkKontDzialalCzyZagrozenie.Checked;
            // The date picker and the description box sit inside pnlOgrCzasTrwania, so they stay
            // disabled while that panel is disabled, whatever their own flag says.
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

        private void ucPozycjaUzytkownika1_DodajObjasnienie(object sender, PozycjaUzytkownikaArgs e)
        {
            ucPozycjaUzytkownika1.Focus();
            // Both list handlers cast data.Item to the introduction type, so SetData must already
            // have supplied such an Item.
            TPozycjaUzytkownika[] returnedItems =
				(data.Item as JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp).P_6;
            // Array.Resize allocates a larger copy, so the result is assigned back to P_6 below;
            // for example, two entries grow to three and the new item goes into index 2.
            if (returnedItems == null)
            {
                returnedItems = new TPozycjaUzytkownika[1];
            }
            else
            {
                Array.Resize(ref returnedItems, returnedItems.Count() + 1);
            }

            var newItem = new TPozycjaUzytkownika();
            newItem.NazwaPozycji = e.Nazwa;
            if (!string.IsNullOrEmpty(e.Tresc))
            {
                // Opis is set only for non-empty text, split by Tools.StringSplitLength with 3500,
                // as in P_5.
                newItem.Opis = Tools.StringSplitLength(e.Tresc, 3500);
            }

            returnedItems[returnedItems.Count() - 1] = newItem;
            (data.Item as JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp).P_6 = returnedItems;

            // Redisplays P_6 so that the control's rows, which WriteDataFromControls later reads,
            // include the new item.
            RefreshPozycjeUzytkownika();
        }

        private void ucPozycjaUzytkownika1_UsunObjasnienie(object sender, PozycjaUzytkownikaArgs e)
        {
            TPozycjaUzytkownika[] returnedItems =
               (data.Item as JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp).P_6;

            object[] returnedItemsAs = returnedItems;
            // Matching is by reference; viewing the array as object[] lets Array.IndexOf compare
            // the row's ObiektDanych, typed object, against the entries.
            int indexOfDeletedItem = Array.IndexOf(returnedItemsAs, e.Obiekt.ObiektDanych);
            // remove curent
            if (indexOfDeletedItem >= 0)
            {
                // Copies the entries before and after the removed index into a shorter array; for
                // example, with length 3 and index 1, element 0 is copied, then element 2 goes
                // into slot 1.
                TPozycjaUzytkownika[] returnedItems2 = new TPozycjaUzytkownika[returnedItems.Length - 1];
                Array.Copy(returnedItems, 0, returnedItems2, 0, indexOfDeletedItem);
                Array.Copy(returnedItems, indexOfDeletedItem + 1, returnedItems2, indexOfDeletedItem, returnedItems.Length - indexOfDeletedItem - 1);
                (data.Item as JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp).P_6 = returnedItems2;
            }

            // Runs even when nothing was removed, bringing the control back in line with P_6.
            RefreshPozycjeUzytkownika();
        }
    }
}
