/*
 * Dialogs for rows of the consolidated statement's unit lists, each built on FrmPolaJednostki: the
 * constructor adds its fields through the base helpers, whose call order sets the rows from top to
 * bottom, and the properties read and write those controls directly. Date setters go through
 * SetDate, so a date outside the picker's range is dropped instead of thrown, and the date getters
 * return the day without its time.
 */
using System;
using System.Windows.Forms;
using Calrivio.Presentation.Module.PreviewPres.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    /// <summary>Jednostka w informacji dodatkowej: nazwa.</summary>
    public class FrmJednostkaInformacjaDodatkowa : FrmPolaJednostki
    {
        private readonly TextBox txtNazwa;

        public FrmJednostkaInformacjaDodatkowa() : base("Jednostka")
        {
            txtNazwa = AddText("Nazwa", false);
        }

        public string Nazwa
        {
            get { return txtNazwa.Text; }
            set { txtNazwa.Text = value; }
        }
    }

    /// <summary>Jednostka podporządkowana wyłączona z konsolidacji.</summary>
    public class FrmJednostkaPodporzadkowanaWylaczona : FrmPolaJednostki
    {
        private readonly TextBox txtNazwaISiedziba, txtPodstawaPrawna, txtJednostkiPodporzadkowane;
        private readonly NumericUpDown numUdzial;

        public FrmJednostkaPodporzadkowanaWylaczona() : base("Jednostka podporządkowana wyłączona z konsolidacji")
        {
            txtNazwaISiedziba = AddText("Nazwa i siedziba", false);
            // Multi-line boxes for the legal basis and the list of subordinate units, 60 pixels
            // high with a vertical scroll bar.
            txtPodstawaPrawna = AddText("Podstawa prawna wyłączenia", true);
            // Percentage field limited to 0–100 with two decimals by AddDecimal.
            numUdzial = AddDecimal("Udział procentowy w kapitale");
            txtJednostkiPodporzadkowane = AddText("Nazwy i siedziby jednostek podporządkowanych", true);
        }

        public string NazwaISiedziba { get { return txtNazwaISiedziba.Text; } set { txtNazwaISiedziba.Text = value; } }
        public string PodstawaPrawnaWylaczenia { get { return txtPodstawaPrawna.Text; } set { txtPodstawaPrawna.Text = value; } }
        /// <summary>
        /// A value outside 0–100 makes the NumericUpDown setter throw ArgumentOutOfRangeException.
        /// </summary>
        public decimal UdzialProcentowyWKapitale { get { return numUdzial.Value; } set { numUdzial.Value = value; } }
        public string NazwyISiedzibyJednostekPodporzadkowanych { get { return txtJednostkiPodporzadkowane.Text; } set { txtJednostkiPodporzadkowane.Text = value; } }
    }

    /// <summary>Jednostka powiązana: czas trwania powiązania.</summary>
    public class FrmJednostkaPowiazanaCzasTrwania : FrmPolaJednostki
    {
        private readonly TextBox txtNazwaISiedziba, txtOpisDatyDo;
        private readonly DateTimePicker dtpOd, dtpDo;

        public FrmJednostkaPowiazanaCzasTrwania() : base("Jednostka powiązana - czas trwania powiązania")
        {
            txtNazwaISiedziba = AddText("Nazwa i siedziba", false);
            dtpOd = AddDate("Data od", false);
            // Optional picker, whose check box stands for whether an end date exists at all.
            dtpDo = AddDate("Data do", true);
            txtOpisDatyDo = AddText("Opis daty do", false);
        }

        public string NazwaISiedziba { get { return txtNazwaISiedziba.Text; } set { txtNazwaISiedziba.Text = value; } }
        public DateTime DataOd { get { return dtpOd.Value.Date; } set { SetDate(dtpOd, value); } }
        /// <summary>
        /// Null unchecks the picker and an unchecked picker reads back as null; a date checks it
        /// and reads back without its time.
        /// </summary>
        public DateTime? DataDo { get { return GetDate(dtpDo); } set { SetDate(dtpDo, value); } }
        public string OpisDatyDo { get { return txtOpisDatyDo.Text; } set { txtOpisDatyDo.Text = value; } }
    }

    /// <summary>Jednostka powiązana o innym okresie sprawozdania finansowego.</summary>
    public class FrmJednostkaPowiazanaOkresSF : FrmPolaJednostki
    {
        private readonly TextBox txtNazwaISiedziba;
        private readonly DateTimePicker dtpOd, dtpDo;

        public FrmJednostkaPowiazanaOkresSF() : base("Jednostka powiązana - inny okres sprawozdania")
        {
            txtNazwaISiedziba = AddText("Nazwa i siedziba", false);
            dtpOd = AddDate("Okres od", false);
            // The 1-0 form's subclass adds its group-period rows below these three, since this
            // constructor runs before the subclass's own.
            dtpDo = AddDate("Okres do", false);
        }

        public string NazwaISiedziba { get { return txtNazwaISiedziba.Text; } set { txtNazwaISiedziba.Text = value; } }
        /// <summary>
        /// Both dates here are required pickers, so unlike DataDo of the duration dialog they are
        /// never null.
        /// </summary>
        public DateTime DataOdInna { get { return dtpOd.Value.Date; } set { SetDate(dtpOd, value); } }
        public DateTime DataDoInna { get { return dtpDo.Value.Date; } set { SetDate(dtpDo, value); } }
    }

    /// <summary>Połączenie spółek: jednostka, metoda rozliczenia, czy po dniu bilansowym.</summary>
    public class FrmJednostkaPowiazanaPolaczenieSpolek : FrmPolaJednostki
    {
        private readonly TextBox txtJednostkaSiedziba, txtMetodaRozliczenia;
        private readonly CheckBox chkPo;

        public FrmJednostkaPowiazanaPolaczenieSpolek() : base("Połączenie spółek")
        {
            txtJednostkaSiedziba = AddText("Nazwa i siedziba jednostki", false);
            txtMetodaRozliczenia = AddText("Metoda rozliczenia", false);
            // Checked means the merger took place after the balance-sheet date.
            chkPo = AddCheck("Połączenie po dniu bilansowym");
        }

        public string JednostkaSiedziba { get { return txtJednostkaSiedziba.Text; } set { txtJednostkaSiedziba.Text = value; } }
        public string MetodaRozliczenia { get { return txtMetodaRozliczenia.Text; } set { txtMetodaRozliczenia.Text = value; } }
        public bool CzyPolaczeniePo { get { return chkPo.Checked; } set { chkPo.Checked = value; } }
    }
}
