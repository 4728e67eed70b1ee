/*
 * Maps one P_4 record, an entry in the introduction to the financial statement, onto named
 * properties; each property reads and writes a single P_4 field of the wrapped record.
 */
namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormServiceTypes
{
	public class JednostkaInnaNizPodporzadkowanaRow : IJednostkaInnaNizPodporzadkowanaRow
	{
        private SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_4 _data;



        public JednostkaInnaNizPodporzadkowanaRow(Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_4 data)

		{

            _data = data;

        }



        #region IJednostkaInnaNizPodporzadkowanaRow Members



        public object ObiektDanych { get { return _data; } }



        public string NazwaISiedzibaJednostkiInnej { get { return _data.P_4A; } set { _data.P_4A = value; } }



        public string NazwyISiedzibyJednostekPodporzadkowanych { get { return _data.P_4B; } set { _data.P_4B = value; } }



        public string WysokoscKapitalu { get { return _data.P_4C; } set { _data.P_4C = value; } }



        /// <summary>
        /// Not nullable, since P_4D has no Specified flag and always holds a value.
        /// </summary>
        public decimal UdzialProcentowyWKapitale { get { return _data.P_4D; } set { _data.P_4D = value; } }



        /// <summary>
        /// Backed by P_4E and P_4ESpecified; the getter returns null when the flag is false.
        /// </summary>
        public decimal? UdzialProcentowyWLiczbieGlosow

        {

            get

            {

                if (_data.P_4ESpecified)

                {

                    return _data.P_4E;

                }

                return null;

            }

            set

            {

                // Null only clears P_4ESpecified and leaves the old P_4E number stored; a value
                // sets both the flag and the number.
                if (value == null)

                {

                    _data.P_4ESpecified = false;

                }

                else

                {

                    _data.P_4ESpecified = true;

                    _data.P_4E = (decimal)value;

                }

            }

        }



        #endregion

    }

}
