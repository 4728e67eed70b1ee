/*
 * Computes the control totals of a JPK document by counting journal entries and their account
 * postings and summing D_11, Z_4 and Z_7, then writes the five results back through the
 * calculated-object interface. The one-argument Oblicz routes to the "JPKCtrl" calculation; any
 * other parameter throws ArgumentException.
 */
namespace Jpk.Forms.JPK_KR_PD_1
{
    public class ObliczJPK : Jpk.Forms.Common.IObliczPlik
    {
        public void Oblicz(object obiektJPK)
        {
            Oblicz(obiektJPK, "JPKCtrl");
        }

        public void Oblicz(object obiektJPK, string parametr)
        {
            switch (parametr)
            {
                case "JPKCtrl":
                    this.ObliczJPKCtrl(obiektJPK);
                    break;

                default:
                    throw new System.ArgumentException("Nieznana wartosc parametru: " + parametr, "parametr");
            }
        }

        private void ObliczJPKCtrl(object obiektJPK)
        {
            // Precondition: obiektJPK implements IObiektObliczany and its DaneDodatkowe holds a
            // JPK.
            Jpk.Forms.Common.IObiektObliczany obiekt = obiektJPK as Jpk.Forms.Common.IObiektObliczany;
            JPK data = (JPK)obiekt.DaneDodatkowe;

            int C1 = 0;
            decimal C2 = 0;
            int C3 = 0;
            decimal C4 = 0;
            decimal C5 = 0;

            // A null JPK or journal leaves every total at zero, and the zeros are still written.
            if (data?.Dziennik != null)
            {
                foreach (var dziennik in data.Dziennik)
                {
                    C1 += 1;
                    C2 += dziennik.D_11;
                    if (dziennik.KontoZapis != null)
                    {
                        foreach (var zapis in dziennik.KontoZapis)
                        {
                            C3 += 1;
                            // A missing amount counts as 0; postings with Z_4 of 10.50 and null
                            // give C4 = 10.50.
                            C4 += zapis.Z_4 ?? 0;
                            C5 += zapis.Z_7 ?? 0;
                        }
                    }
                }
            }

            obiekt.UstawWartoscObliczona("C_1", C1);
            obiekt.UstawWartoscObliczona("C_2", C2);
            obiekt.UstawWartoscObliczona("C_3", C3);
            obiekt.UstawWartoscObliczona("C_4", C4);
            obiekt.UstawWartoscObliczona("C_5", C5);
        }
    }
}
