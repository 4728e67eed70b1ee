using System;

namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
	/// <summary>
	/// Row over one P_7 entry: a related entity (P_7A) with the period of the statement (DataOd,
	/// DataDo) and the other period used to establish the relation (P_7B).
	/// </summary>
	public class JednostkaPowiazanaOkresSFRow : IJednostkaPowiazanaOkresSFRow
	{
        private SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 _data;

		public JednostkaPowiazanaOkresSFRow(SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 data)
		{
            _data = data;
            if (_data.P_7B == null)
            {
                _data.P_7B = new TZakresDatSF();
            }
		}

        #region IJednostkaPowiazanaOkresSFRow Members

        public object ObiektDanych { get { return _data; } }

        public string NazwaISiedziba { get { return _data.P_7A; } set { _data.P_7A = value; } }

        public DateTime DataOd { get { return _data.DataOd; } set { _data.DataOd = value; } }

        public DateTime DataDo { get { return _data.DataDo; } set { _data.DataDo = value; } }

        public DateTime DataOdInna { get { return _data.P_7B.DataOd; } set { _data.P_7B.DataOd = value; } }

        public DateTime DataDoInna { get { return _data.P_7B.DataDo; } set { _data.P_7B.DataDo = value; } }

        #endregion
    }
}
