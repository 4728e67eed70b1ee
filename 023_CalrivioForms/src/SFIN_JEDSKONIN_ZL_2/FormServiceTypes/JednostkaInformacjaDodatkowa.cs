/*
 * Exposes the name, the additional-information array and the income-tax information of one other
 * unit's record through the untyped IJednostkaInformacjaDodatkowa properties, reading and writing
 * the record directly.
 */
namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormServiceTypes
{
	public class JednostkaInformacjaDodatkowa : IJednostkaInformacjaDodatkowa
	{
        private SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna _data;



		public JednostkaInformacjaDodatkowa(SkonsolidowanaJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna data)

		{

            _data = data;

		}

        #region IJednostkaInformacjaDodatkowa Members



        public object ObiektDanych { get { return _data; } }



        public string Nazwa { get { return _data.NazwaJednostki; } set { _data.NazwaJednostki = value; } }



        /// <summary>
        /// The object setter casts to TInformacjaDodatkowa[], so a value of any other type throws
        /// InvalidCastException, while null is stored as null.
        /// </summary>
        public object InformacjaDodatkowa { get { return _data.DodatkoweInformacjeIObjasnienia; } set { _data.DodatkoweInformacjeIObjasnienia = (Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.TInformacjaDodatkowa[])value; } }



        public object InformacjaOPodatku

        {

            get

            {

                return _data.InformacjaDodatkowaDotyczacaPodatkuDochodowego;

            }

            set

            {

                // Same rule: a wrong type throws on the cast, and null clears the field.
                _data.InformacjaDodatkowaDotyczacaPodatkuDochodowego = (Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.TInformacjaDodatkowaDotyczacaPodatkuDochodowego)value;

            }

        }



        #endregion

    }

}
