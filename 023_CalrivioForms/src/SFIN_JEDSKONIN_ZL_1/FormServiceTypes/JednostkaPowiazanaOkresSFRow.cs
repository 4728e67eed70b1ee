using System;



namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
	/// <summary>
	/// Standalone row with no backing data object, so ObiektDanych is null and nothing here is
	/// written into the form data.
	/// </summary>
	public class JednostkaPowiazanaOkresSFRow : IJednostkaPowiazanaOkresSFRow
	{
        private string _nazwaISiedziba;

        private DateTime _dataOdInna;

        private DateTime _dataDoInna;



		public JednostkaPowiazanaOkresSFRow()

		{

		}



        #region IJednostkaPowiazanaOkresSFRow Members



        public object ObiektDanych { get { return null; } }



        public string NazwaISiedziba { get { return _nazwaISiedziba; } set { _nazwaISiedziba = value; } }



        /// <summary>
        /// DataOd and DataDo always return today and discard writes; only DataOdInna and DataDoInna
        /// keep values.
        /// </summary>
        public DateTime DataOd { get { return System.DateTime.Today; } set { } }



        public DateTime DataDo { get { return System.DateTime.Today; } set { } }



        public DateTime DataOdInna { get { return _dataOdInna; } set { _dataOdInna = value; } }



        public DateTime DataDoInna { get { return _dataDoInna; } set { _dataDoInna = value; } }



        #endregion

    }

}
