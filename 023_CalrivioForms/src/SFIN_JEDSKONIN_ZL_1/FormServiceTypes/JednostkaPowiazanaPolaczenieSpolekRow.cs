namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
	/// <summary>
	/// Row over one P_10 entry describing a merger; P_10B is a required flag, so it is always
	/// serialized.
	/// </summary>
	public class JednostkaPowiazanaPolaczenieSpolekRow : IJednostkaPowiazanaPolaczenieSpolekRow
	{
        private SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_10 _data;



        public JednostkaPowiazanaPolaczenieSpolekRow(Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_10 data)

		{

            _data = data;

		}



        #region IJednostkaPowiazanaPolaczenieSpolekRow Members



        public object ObiektDanych { get { return _data; } }



        public string NazwaSiedziba { get { return _data.P_10A; } set { _data.P_10A = value; } }



        public bool CzyPolaczeniePo { get { return _data.P_10B; } set { _data.P_10B = value; } }



        public string MetodaRozliczenia { get { return _data.P_10C; } set { _data.P_10C = value; } }



        #endregion

    }

}
