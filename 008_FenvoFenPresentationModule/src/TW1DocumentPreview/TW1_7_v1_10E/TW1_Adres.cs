/*
 * Edits one address and converts it to and from TAdres. The country combo decides the shape: with
 * PL selected, or with nothing selected because no list was bound, GetAdres builds a Polish
 * address with a descriptive administrative division, and any other code builds a foreign address.
 * SetKraje must run before a foreign country can be chosen, since the combo has no items until
 * then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoFen.Forms.TW1_7.v1_10E;
using FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_6;
using TKodKraju = FenvoFen.Forms.TW1_5.TKodKraju;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Address of a person or creditor: a Polish address (descriptive division) for Poland, a
    /// foreign address for any other country of the list.
    /// </summary>
    public class TW1_Adres : UserControl
    {
        private readonly ComboBox cmbKraj;
        private readonly TextBox txtMiejscowosc;
        private readonly TextBox txtUlica;
        private readonly TextBox txtNrDomu;
        private readonly TextBox txtNrLokalu;
        private readonly TextBox txtKodPocztowy;

        public TW1_Adres()
        {
            int y = 0;
            cmbKraj = SekcjaLayout.Add(this, "Kraj:", new ComboBox { Name = "cmbKraj", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nazwa", ValueMember = "Kod" }, ref y);
            txtMiejscowosc = SekcjaLayout.AddText(this, "txtMiejscowosc", "Miejscowość:", ref y);
            txtUlica = SekcjaLayout.AddText(this, "txtUlica", "Ulica:", ref y);
            txtNrDomu = SekcjaLayout.AddText(this, "txtNrDomu", "Nr domu:", ref y);
            txtNrLokalu = SekcjaLayout.AddText(this, "txtNrLokalu", "Nr lokalu:", ref y);
            txtKodPocztowy = SekcjaLayout.AddText(this, "txtKodPocztowy", "Kod pocztowy:", ref y);
            // Width fits the label column plus a 300-pixel field; height is that of the stacked
            // rows.
            Size = new Size(SekcjaLayout.LabelWidth + 310, y);
        }

        public void SetKraje(TW1_7_Data.KrajeDataTable kraje)
        {
            cmbKraj.DataSource = kraje;
            // Binding and then preselecting PL makes a new address Polish by default.
            cmbKraj.SelectedValue = "PL";
        }

        private bool CzyKrajowy
        {
            // Null covers the unbound list, so an address control without countries always yields
            // a Polish address.
            get { return cmbKraj.SelectedValue == null || cmbKraj.SelectedValue.ToString() == "PL"; }
        }

        public TAdres GetAdres()
        {
            TAdres adres = new TAdres();
            if (CzyKrajowy)
            {
                adres.Item = new TAdresPolski
                {
                    KodKraju = TKodKraju.PL,
                    KodPocztowy = txtKodPocztowy.Text.Replace("-", string.Empty),
                    NrDomu = txtNrDomu.Text,
                    NrLokalu = txtNrLokalu.NullText(),
                    PodzialAdm = new TAdresPolskiPodzialAdm
                    {
                        Item = new TAdresPolskiPodzialAdmOpisowy { Miejscowosc = txtMiejscowosc.Text, NazwaUlicy = txtUlica.NullText() }
                    }
                };
            }
            else
            {
                adres.Item = new TAdresZagraniczny
                {
                    KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), cmbKraj.SelectedValue.ToString()),
                    KodPocztowy = txtKodPocztowy.Text,
                    Miejscowosc = txtMiejscowosc.Text,
                    Ulica = txtUlica.NullText(),
                    NrDomu = txtNrDomu.Text,
                    NrLokalu = txtNrLokalu.NullText()
                };
            }
            return adres;
        }

        public void SetAdres(TAdres adres)
        {
            // A null address, or one of neither kind, leaves every box unchanged.
            TAdresPolski polski = adres == null ? null : adres.Item as TAdresPolski;
            TAdresZagraniczny zagraniczny = adres == null ? null : adres.Item as TAdresZagraniczny;
            if (polski != null)
            {
                // Only a descriptive division supplies town and street; any other division clears
                // both boxes.
                TAdresPolskiPodzialAdmOpisowy opisowy = polski.PodzialAdm == null ? null : polski.PodzialAdm.Item as TAdresPolskiPodzialAdmOpisowy;
                // The enum value's name is matched against the Kod column to select the country.
                cmbKraj.SelectedValue = polski.KodKraju.ToString();
                txtMiejscowosc.Text = opisowy == null ? null : opisowy.Miejscowosc;
                txtUlica.Text = opisowy == null ? null : opisowy.NazwaUlicy;
                txtNrDomu.Text = polski.NrDomu;
                txtNrLokalu.Text = polski.NrLokalu;
                txtKodPocztowy.Text = polski.KodPocztowy;
            }
            else if (zagraniczny != null)
            {
                cmbKraj.SelectedValue = zagraniczny.KodKraju.ToString();
                txtMiejscowosc.Text = zagraniczny.Miejscowosc;
                txtUlica.Text = zagraniczny.Ulica;
                txtNrDomu.Text = zagraniczny.NrDomu;
                txtNrLokalu.Text = zagraniczny.NrLokalu;
                txtKodPocztowy.Text = zagraniczny.KodPocztowy;
            }
        }
    }
}
