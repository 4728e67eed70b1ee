// Event data and unit dialogs of the consolidated statement's unit lists that the 1-0 form's views name in
// their own namespace without having them; they are those of the 1-2 form.

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    public class JednostkaInnaNizPodporzadkowanaArgs : SFIN_JEDSKONIN_ZL_2.JednostkaInnaNizPodporzadkowanaArgs
    {
    }

    public class JednostkaPodporzadkowanaWylaczonaArgs : SFIN_JEDSKONIN_ZL_2.JednostkaPodporzadkowanaWylaczonaArgs
    {
    }

    public class JednostkaPowiazanaCzasTrwaniaArgs : SFIN_JEDSKONIN_ZL_2.JednostkaPowiazanaCzasTrwaniaArgs
    {
    }

    public class FrmJednostkaInformacjaDodatkowa : SFIN_JEDSKONIN_ZL_2.FrmJednostkaInformacjaDodatkowa
    {
    }

    public class FrmJednostkaPodporzadkowanaWylaczona : SFIN_JEDSKONIN_ZL_2.FrmJednostkaPodporzadkowanaWylaczona
    {
    }

    /// <summary>
    /// The 1-0 form also keeps the period of the group's statement beside the unit's own.
    /// </summary>
    public class FrmJednostkaPowiazanaOkresSF : SFIN_JEDSKONIN_ZL_2.FrmJednostkaPowiazanaOkresSF
    {
        private readonly System.Windows.Forms.DateTimePicker dtpOd, dtpDo;

        public FrmJednostkaPowiazanaOkresSF()
        {
            dtpOd = AddDate("Okres sprawozdania grupy od", false);
            dtpDo = AddDate("Okres sprawozdania grupy do", false);
        }

        public System.DateTime DataOd { get { return dtpOd.Value.Date; } set { SetDate(dtpOd, value); } }
        public System.DateTime DataDo { get { return dtpDo.Value.Date; } set { SetDate(dtpDo, value); } }
    }

    public class FrmJednostkaPowiazanaPolaczenieSpolek : SFIN_JEDSKONIN_ZL_2.FrmJednostkaPowiazanaPolaczenieSpolek
    {
    }
}
