/*
 * Builds, once in the static constructor, a choice list of every TKodWaluty name, using each name
 * as both Nazwa and Opis.
 */
namespace Jpk.Forms.JPK_KR_PD_1
{
    public static class WalutyHelper
    {
        public static Common.WartoscWyliczana[] Waluty;

        static WalutyHelper()
        {
            var nazwy = System.Enum.GetNames(typeof(TKodWaluty));

            Waluty = new Common.WartoscWyliczana[nazwy.Length + 1];
            // Slot 0 is the empty choice, so each name shifts up one slot.
            Waluty[0] = new Common.WartoscWyliczana { Nazwa = null, Opis = "(brak)" };

            for (var i = 0; i < nazwy.Length; i++)
            {
                Waluty[i + 1] = new Common.WartoscWyliczana { Nazwa = nazwy[i], Opis = nazwy[i] };
            }
        }

    }
}
