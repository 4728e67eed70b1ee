/*
 * Presents one P_6 entry, a related entity with its period of existence, as a row. The period is
 * an optional TZakresDatOpcjonalnych in P_6B, created by whichever setter runs first. Its end is
 * one Item slot holding either a DateTime or a descriptive string. DataDo and OpisDatyDo share
 * that slot, so each setter checks whether it may overwrite what the other stored.
 */
using System;



namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
	public class JednostkaPowiazanaCzasTrwaniaRow : IJednostkaPowiazanaCzasTrwaniaRow
	{
        private SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 _data;



        public JednostkaPowiazanaCzasTrwaniaRow(SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 data)

		{

            _data = data;

		}



        #region IJednostkaPowiazanaCzasTrwaniaRow Members



        public object ObiektDanych { get { return _data; } }



        public string NazwaISiedziba { get { return _data.P_6A; } set { _data.P_6A = value; } }



        public DateTime DataOd

        {

            get

            {

                if (_data.P_6B == null)

                {

                    // With no period stored, today's date is reported, and nothing is written
                    // until a setter runs.
                    return System.DateTime.Today;

                }

                return _data.P_6B.DataOd;

            }

            set

            {

                if (_data.P_6B == null)

                {

                    _data.P_6B = new TZakresDatOpcjonalnych();

                }

                _data.P_6B.DataOd = value;

            }

        }



        public DateTime? DataDo

        {

            get

            {

                if (_data.P_6B == null)

                {

                    return null;

                }

                // Reads null when Item holds a description instead of a date.
                return _data.P_6B.Item as DateTime?;

            }

            set

            {

                if (_data.P_6B == null)

                {

                    _data.P_6B = new TZakresDatOpcjonalnych();

                }

                // A date may fill an empty slot or replace another date, but it replaces a
                // description only when non-null, so setting DataDo to null never erases text set
                // through OpisDatyDo.
                if (_data.P_6B.Item == null || _data.P_6B.Item is DateTime || (_data.P_6B.Item is string && value != null))

                {

                    _data.P_6B.Item = (DateTime?)value;

                }

            }

        }



        public string OpisDatyDo

        {

            get

            {

                if (_data.P_6B == null)

                {

                    return null;

                }

                return _data.P_6B.Item as string;

            }

            set

            {

                if (_data.P_6B == null)

                {

                    _data.P_6B = new TZakresDatOpcjonalnych();

                }

                // This mirrors DataDo. For example, with a date stored, assigning null here is
                // ignored and the date stays, while non-null text replaces it.
                if (_data.P_6B.Item == null || _data.P_6B.Item is string || (_data.P_6B.Item is DateTime && value != null))

                {

                    _data.P_6B.Item = value;

                }

            }

        }



        #endregion

    }

}
