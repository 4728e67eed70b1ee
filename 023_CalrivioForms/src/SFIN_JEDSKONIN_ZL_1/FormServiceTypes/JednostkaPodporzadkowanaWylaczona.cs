/*
 * Wraps one P_5 entry, a subordinate entity excluded from consolidation. Its name and seat, legal
 * basis of exclusion, capital share and subordinate entities read and write P_5A–P_5D of the
 * wrapped object directly.
 */
namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
	public class JednostkaPodporzadkowanaWylaczona : IJednostkaPodporzadkowanaWylaczonaRow
	{
        private SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 _data;



        public JednostkaPodporzadkowanaWylaczona(SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 data)

		{

            _data = data;

		}



        #region IJednostkaPodporzadkowanaWylaczona Members



        public object ObiektDanych { get { return _data; } }



        public string NazwaISiedziba { get { return _data.P_5A; } set { _data.P_5A = value; } }



        public string PodstawaPrawnaWylaczenia { get { return _data.P_5B; } set { _data.P_5B = value; } }



        public decimal UdzialProcentowyWKapitale { get { return _data.P_5C; } set { _data.P_5C = value; } }



        public string NazwyISiedzibyJednostekPodporzadkowanych { get { return _data.P_5D; } set { _data.P_5D = value; } }



        #endregion

    }

}
