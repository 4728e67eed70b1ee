namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
	/// <summary>
	/// Row over one P_10 entry describing a merger. In this schema version the entry holds only
	/// the merger flag (P_10A) and the date of the pooling of interests (P_10B); it has no name and
	/// seat, so that column stays empty.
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

        public string NazwaSiedziba { get { return null; } set { } }

        public bool CzyPolaczeniePo { get { return _data.P_10A; } set { _data.P_10A = value; } }

        public string MetodaRozliczenia { get { return _data.P_10B; } set { _data.P_10B = value; } }

        #endregion
    }
}
