/*
 * Lets the user edit the introduction section of a JednostkaOp document. SetData stores the
 * document and service, then copies the introduction item into the controls. SaveData builds a new
 * introduction object from the controls and returns the same document. Every CheckedChanged
 * handler calls EnableDisableControls, so each dependent input follows its owning checkbox or
 * radio button. User items (P_6) are added to and removed from data.Item directly, and then the
 * child control is reloaded through the service. SetData must run before SaveData or the user-item
 * handlers, because they use data and service.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDOP_ZL_1;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_1
{
  public partial class UcWprowadzenie : UserControl
  {
    /// <summary>
    /// Its Key is null and it is always listed first, so a foreign address can be saved with no
    /// country chosen.
    /// </summary>
    private readonly KeyWithDescription emptyComboBoxEntry;

    /// <summary>
    /// Null until SetData. The handlers cast data.Item to the introduction type without checking
    /// it.
    /// </summary>
    private JednostkaOp data;

    /// <summary>
    /// Used only to turn the P_6 array into rows for ucPozycjaUzytkownika1.
    /// </summary>
    private FormService2 service;

    private Common.FormValidation formValidation = new Common.FormValidation();

    public UcWprowadzenie()
    {
      InitializeComponent();

      emptyComboBoxEntry = new KeyWithDescription { Key = null, Description = "(brak)" };

      // No radio button or checkbox is checked yet, so every dependent input starts out disabled
      // until data is loaded.
      EnableDisableControls();

      // Replaces the bdsCountry source set in the designer with the empty entry followed by the
      // sorted countries.
      PopulateCountryComboBox();

      formValidation.AddRequiredFeedbackToRequiredControls(this);
    }

    public void SetData(JednostkaOp data, FormService2 service)
    {
      this.data = data;
      this.service = service;

      // Values that are null in the source are skipped, so those controls keep whatever they held
      // before.
      ReadDataIntoControls();
    }

    public JednostkaOp SaveData(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
    {
      // The header dates come from the caller, and data.Item is replaced. The returned object is
      // the instance passed to SetData, now changed.
      WriteDataFromControls(dateFrom, dateTo, dateCreated);
      return data;
    }

    public string[] GetInvalidControlsDescription()
    {
      List<string> result = new List<string>();
      result.AddRange(formValidation.GetInvalidControlsDescriptions(this));

      // NIP/CALRIVIO
      if (rbNIP.Checked && !string.IsNullOrEmpty(txtNIP.Text))
      {
        // Added only when NIP is selected and filled in. An empty NIP with NIP selected produces
        // no warning here.
        result.Add("UWAGA: wybrano NIP jako identyfikator jednostki. Jeżeli sprawozdanie ma być przekazywane do CALRIVIO to należy wskazać numer CALRIVIO jako identyfikator");
      }

      return result.ToArray();
    }

    private void ReadDataIntoControls()
    {
      // If Item holds any other type, nothing is loaded and the user items are not refreshed.
      if (data.Item is JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)
      {
        JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp wprowadzenie =
          (JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)data.Item;

        if (wprowadzenie.P_1 != null)
        {
          if (wprowadzenie.P_1.P_1A != null)
          {
            txtNazwaFirmy.Text = wprowadzenie.P_1.P_1A.NazwaFirmy;

            if (wprowadzenie.P_1.P_1A.Siedziba != null)
            {
              txtSiedzibaWoj.Text = wprowadzenie.P_1.P_1A.Siedziba.Wojewodztwo;
              txtSiedzibaGmina.Text = wprowadzenie.P_1.P_1A.Siedziba.Gmina;
              txtSiedzibaPowiat.Text = wprowadzenie.P_1.P_1A.Siedziba.Powiat;
              txtSiedzibaMiejscowosc.Text = wprowadzenie.P_1.P_1A.Siedziba.Miejscowosc;
            }
          }

          if (wprowadzenie.P_1.P_1B != null)
          {
            if (wprowadzenie.P_1.P_1B.Adres != null)
            {
              txtAdresPlGmi.Text =  wprowadzenie.P_1.P_1B.Adres.Gmina;
              txtAdresPlKodPoczt.Text = wprowadzenie.P_1.P_1B.Adres.KodPocztowy;
              txtAdresPlMiejs.Text = wprowadzenie.P_1.P_1B.Adres.Miejscowosc;
              txtAdresPlNumerDomu.Text = wprowadzenie.P_1.P_1B.Adres.NrDomu;
              txtAdresPlNumerLokalu.Text = wprowadzenie.P_1.P_1B.Adres.NrLokalu;
              txtAdresPlPoczta.Text = wprowadzenie.P_1.P_1B.Adres.Poczta;
              txtAdresPlPow.Text = wprowadzenie.P_1.P_1B.Adres.Powiat;
              txtAdresPlUlica.Text = wprowadzenie.P_1.P_1B.Adres.Ulica;
              txtAdresPlWoj.Text = wprowadzenie.P_1.P_1B.Adres.Wojewodztwo;
            }

            if (wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego != null)
            {
              // Checking the box raises chkAdresZagraniczny_CheckedChanged, which enables the
              // foreign-address group.
              chkAdresZagraniczny.Checked = true;
              // Looks up the stored KodKraju name among the combo entries. WriteDataFromControls
              // reverses this with Enum.Parse on the selected Key.
              cmbAdresZatrKraj.SelectedIndex = Tools.IndexOfKey(cmbAdresZatrKraj.Items.Cast<KeyWithDescription>().ToArray(),
                wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju.ToString());
              txtAdresZagrKodPoczt.Text = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy;
              txtAdresZagrMiejsc.Text = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc;
              txtAdresZagrNrDomu.Text = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu;
              txtAdresZagrNrLokalu.Text = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu;
              txtAdresZagrUlica.Text = wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica;
            }
          }

          if (wprowadzenie.P_1.P_1C != null)
          {
            // Any choice other than NIP is shown as CALRIVIO.
            if (wprowadzenie.P_1.P_1C.ItemElementName == ItemChoiceType.NIP)
            {
              // Checking the radio button raises rbNip_Calrivio_CheckedChanged, which enables only
              // the matching text box.
              rbNIP.Checked = true;
              txtNIP.Text = wprowadzenie.P_1.P_1C.Item;
            }
            else
            {
              rbCALRIVIO.Checked = true;
              txtCALRIVIO.Text = wprowadzenie.P_1.P_1C.Item;
            }
          }
        }

        if (wprowadzenie.P_2 != null)
        {
          // A P_2 value means a limited duration. If there is no P_2, the unlimited radio button
          // is checked instead.
          rbOgraniczonyCzasTrwania.Checked = true;
          ideOgrCzasDataOd.Value = wprowadzenie.P_2.DataOd;

          // If Item is neither a string nor a DateTime, neither sub-option is checked, and both
          // the end-date picker and the description box stay disabled.
          if (wprowadzenie.P_2.Item is string)
          {
            rbOgrCzasOpisDatyDo.Checked = true;
            txtOgrCzasOpisDatyDo.Text = (string)wprowadzenie.P_2.Item;
          }
          else
            if (wprowadzenie.P_2.Item is DateTime)
            {
              rbOgrCzasDataDo.Checked = true;
              ideOgrCzasDataDo.Value = (DateTime)wprowadzenie.P_2.Item;
            }
        }
        else
        {
          rbNieograniczonyCzasTrwania.Checked = true;
        }

        if (wprowadzenie.P_4 != null)
        {
          rbKontDzialTak.Checked = wprowadzenie.P_4.P_4A;
          rbKontDzialNie.Checked = !wprowadzenie.P_4.P_4A;
          chkKontDzialalCzyZagrozenie.Checked = !wprowadzenie.P_4.P_4B;
          txtKontDzialalOpisZagrozen.Text = wprowadzenie.P_4.P_4C;
        }
        else
        {
          // Without P_4, the form defaults to the continuation case and the threat box stays
          // unchecked.
          rbKontDzialTak.Checked = true;
        }

        if (wprowadzenie.P_5 != null)
        {
          if (wprowadzenie.P_5.P_5A != null)
          {
            // P_5A holds what Tools.StringSplitLength produced on save. Tools.GetTextForEdit turns
            // it back into the single text shown for editing.
            txtPolitykaRachunkowosci.Text = Tools.GetTextForEdit(wprowadzenie.P_5.P_5A);
          }

          if (wprowadzenie.P_5.P_5B != null)
          {
            txtMetodaWycenyAktywowIPasywow.Text = Tools.GetTextForEdit(wprowadzenie.P_5.P_5B);
          }

          if (wprowadzenie.P_5.P_5C != null)
          {
            txtUstalenieWynikuFinansowego.Text = Tools.GetTextForEdit(wprowadzenie.P_5.P_5C);
          }
        }

        RefreshPozycjeUzytkownika();
      }
    }

    private void WriteDataFromControls(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
    {
      data.Naglowek.DataSporzadzenia = dateCreated;
      data.Naglowek.OkresOd = dateFrom;
      data.Naglowek.OkresDo = dateTo;

      // A fresh object is used, so any field not assigned below is dropped rather than kept from
      // the loaded item. This covers P_2 when the duration is unlimited and the foreign address
      // when the box is unchecked.
      JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp wprowadzenie =
        new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp();

      data.Item = wprowadzenie;

      wprowadzenie.P_1 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1();

      wprowadzenie.P_1.P_1A = new TNazwaSiedziba();
      wprowadzenie.P_1.P_1A.NazwaFirmy = txtNazwaFirmy.Text;
      wprowadzenie.P_1.P_1A.Siedziba = new TSiedziba();
      wprowadzenie.P_1.P_1A.Siedziba.Gmina = txtSiedzibaGmina.Text;
      wprowadzenie.P_1.P_1A.Siedziba.Miejscowosc = txtSiedzibaMiejscowosc.Text;
      wprowadzenie.P_1.P_1A.Siedziba.Powiat = txtSiedzibaPowiat.Text;
      wprowadzenie.P_1.P_1A.Siedziba.Wojewodztwo = txtSiedzibaWoj.Text;

      wprowadzenie.P_1.P_1B = new TAdresZOpcZagranicznym();
      wprowadzenie.P_1.P_1B.Adres = new TAdresPolski();
      wprowadzenie.P_1.P_1B.Adres.Gmina = txtAdresPlGmi.Text;
      wprowadzenie.P_1.P_1B.Adres.KodPocztowy = txtAdresPlKodPoczt.Text;
      wprowadzenie.P_1.P_1B.Adres.Miejscowosc = txtAdresPlMiejs.Text;
      wprowadzenie.P_1.P_1B.Adres.NrDomu = txtAdresPlNumerDomu.Text;
      // An empty NrLokalu or Ulica becomes null. The other Polish address fields keep an empty
      // string.
      wprowadzenie.P_1.P_1B.Adres.NrLokalu = txtAdresPlNumerLokalu.TextLength > 0 ? txtAdresPlNumerLokalu.Text : null;
      wprowadzenie.P_1.P_1B.Adres.Poczta = txtAdresPlPoczta.Text;
      wprowadzenie.P_1.P_1B.Adres.Powiat = txtAdresPlPow.Text;
      wprowadzenie.P_1.P_1B.Adres.Ulica = txtAdresPlUlica.TextLength > 0 ? txtAdresPlUlica.Text : null;
      wprowadzenie.P_1.P_1B.Adres.Wojewodztwo = txtAdresPlWoj.Text;

      // The Polish address is always written. The foreign address is written only while the box is
      // checked.
      if (chkAdresZagraniczny.Checked)
      {
        wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego = new TAdresZagraniczny();
        // The "(brak)" entry has a null Key, so SelectedValue is not a string and KodKraju keeps
        // its default value.
        if (cmbAdresZatrKraj.SelectedValue is string)
          wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), cmbAdresZatrKraj.SelectedValue as string);
        wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.KodPocztowy = txtAdresZagrKodPoczt.TextLength > 0 ? txtAdresZagrKodPoczt.Text : null;
        wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Miejscowosc = txtAdresZagrMiejsc.Text;
        wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrDomu = txtAdresZagrNrDomu.TextLength > 0 ? txtAdresZagrNrDomu.Text : null;
        wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.NrLokalu = txtAdresZagrNrLokalu.TextLength > 0 ? txtAdresZagrNrLokalu.Text : null;
        wprowadzenie.P_1.P_1B.AdresPrzedsiebiorcyZagranicznego.Ulica = txtAdresZagrUlica.TextLength > 0 ? txtAdresZagrUlica.Text : null;
      }

      wprowadzenie.P_1.P_1C = new TIdentyfikatorPodmiotu();

      // Any state other than NIP checked saves the CALRIVIO text, including when neither radio
      // button is checked.
      if (rbNIP.Checked)
      {
        wprowadzenie.P_1.P_1C.Item = txtNIP.Text;
        wprowadzenie.P_1.P_1C.ItemElementName = ItemChoiceType.NIP;
      }
      else
      {
        wprowadzenie.P_1.P_1C.Item = txtCALRIVIO.Text;
        wprowadzenie.P_1.P_1C.ItemElementName = ItemChoiceType.CALRIVIO;
      }

      // When neither the date nor the description option is checked, the description text is
      // saved.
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

      // Always set from the reporting period passed to SaveData, not from any control.
      wprowadzenie.P_3 = new TZakresDatSF();
      wprowadzenie.P_3.DataOd = dateFrom;
      wprowadzenie.P_3.DataDo = dateTo;

      wprowadzenie.P_4 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4();
      wprowadzenie.P_4.P_4A = rbKontDzialTak.Checked;
      wprowadzenie.P_4.P_4B = !chkKontDzialalCzyZagrozenie.Checked;
      // An empty description is stored as null rather than as an empty string.
      wprowadzenie.P_4.P_4C = string.IsNullOrEmpty(txtKontDzialalOpisZagrozen.Text) ? null : txtKontDzialalOpisZagrozen.Text;

      wprowadzenie.P_5 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5();
      wprowadzenie.P_5.P_5A = Tools.StringSplitLength(txtPolitykaRachunkowosci.Text, 3500);
      wprowadzenie.P_5.P_5B = Tools.StringSplitLength(txtMetodaWycenyAktywowIPasywow.Text, 3500);
      wprowadzenie.P_5.P_5C = Tools.StringSplitLength(txtUstalenieWynikuFinansowego.Text, 3500);

      // Takes the items from the child control's rows. P_6 stays null when there are none.
      var pozycjeUzytkownika = ucPozycjaUzytkownika1.GetData();
      if (pozycjeUzytkownika != null && pozycjeUzytkownika.Length > 0)
      {
        wprowadzenie.P_6 = new TPozycjaUzytkownika[pozycjeUzytkownika.Length];
        for (int i = 0; i < pozycjeUzytkownika.Length; i++)
        {
          wprowadzenie.P_6[i] = (TPozycjaUzytkownika)pozycjeUzytkownika[i].ObiektDanych;
        }
      }
    }

    private void PopulateCountryComboBox()
    {
      KeyWithDescription[] allEntries = CountriesDictionary.Dictionary.AsKeyWithDescription((k, v) => v);
      // The designer sets DisplayMember to Description and ValueMember to Key, so the user sees
      // the names while the keys are saved.
      cmbAdresZatrKraj.DataSource =
        new[] { emptyComboBoxEntry }.Concat(
          allEntries.OrderBy(kd => kd.Description))
          .ToList();
    }

    private void RefreshPozycjeUzytkownika()
    {
      // Rebuilds the child control's rows from the current P_6. This needs data and service to be
      // set, and data.Item to be the introduction type.
      ucPozycjaUzytkownika1.SetData(service.GetObjectAsPozycjeUzytkownikaRows(((JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)data.Item).P_6));
    }

    /// <summary>
    /// Every handler calls this method, so any toggle re-derives all the enabled states. When a
    /// parent panel is disabled, its children are unusable whatever their own Enabled value is.
    /// </summary>
    private void EnableDisableControls()
    {
      pnlAdresZagraniczny.Enabled = chkAdresZagraniczny.Checked;

      txtNIP.Enabled = rbNIP.Checked;
      txtCALRIVIO.Enabled = rbCALRIVIO.Checked;

      pnlOgrCzasTrwania.Enabled = rbOgraniczonyCzasTrwania.Checked;

      txtKontDzialalOpisZagrozen.Enabled = chkKontDzialalCzyZagrozenie.Checked;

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

    private void ucPozycjaUzytkownika1_DodajObjasnienie(object sender, Common.PozycjaUzytkownikaArgs e)
    {
      ucPozycjaUzytkownika1.Focus();

      // dodaj nowy element do tablicy pozycji użytkownika
      var pozycjeUzytkownika = ((JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)data.Item).P_6;
      // A null P_6 becomes a one-element array. Otherwise Array.Resize creates an array one slot
      // longer, and the new item goes in the last slot.
      if (pozycjeUzytkownika == null)
        pozycjeUzytkownika = new TPozycjaUzytkownika[1];
      else
        Array.Resize(ref pozycjeUzytkownika, pozycjeUzytkownika.Length + 1);

      // przepisz zawartosc
      TPozycjaUzytkownika nowa = new TPozycjaUzytkownika();
      nowa.NazwaPozycji = e.Nazwa;
      // Opis is left unset when no text was entered.
      if (!string.IsNullOrEmpty(e.Tresc))
      {
        nowa.Opis = Tools.StringSplitLength(e.Tresc, 3500);
      }

      // Array.Resize created a new array, so it must be stored back into data.Item before the
      // refresh.
      pozycjeUzytkownika[pozycjeUzytkownika.Length - 1] = nowa;

      ((JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)data.Item).P_6 = pozycjeUzytkownika;
      RefreshPozycjeUzytkownika();
    }

    private void ucPozycjaUzytkownika1_UsunObjasnienie(object sender, Common.PozycjaUzytkownikaArgs e)
    {
      // znajdź stary
      var pozycjeUzytkownika = ((JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)data.Item).P_6;

      // Matches by the row's ObiektDanych. If nothing is found, P_6 is left as it was, but the
      // view is still refreshed.
      int index = Array.IndexOf(pozycjeUzytkownika, e.Obiekt.ObiektDanych);
      
      if (index >= 0)
      {
        // Example: with length 4 and index 1, element 0 is copied first, then elements 2 and 3 go
        // to positions 1 and 2, giving length 3.
        var newArray = new TPozycjaUzytkownika[pozycjeUzytkownika.Length - 1];

        Array.Copy(pozycjeUzytkownika, 0, newArray, 0, index);
        Array.Copy(pozycjeUzytkownika, index + 1, newArray, index, pozycjeUzytkownika.Length - index - 1);

        ((JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp)data.Item).P_6 = newArray;
      }

      RefreshPozycjeUzytkownika();
    }
  }
}
