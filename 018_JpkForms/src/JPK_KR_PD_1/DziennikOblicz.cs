/*
 * Manages the journal row array on a JPK object. StworzNowy appends an empty JPKDziennik and
 * returns it, and Usun removes a given row by reference. The value and calculation hooks do
 * nothing, so edits go straight to the row objects.
 */
using Jpk.Forms.Common;
using System;
using System.Windows.Forms;

namespace Jpk.Forms.JPK_KR_PD_1
{
    public class DziennikOblicz : IObliczObiekt, IUstawPobierzWartosc
    {
        public object StworzNowy(object daneDodatkowe)
        {
            // A null argument passes the cast and then throws NullReferenceException on the next
            // line; a non-JPK argument throws InvalidCastException.
            var dane = ((JPK)daneDodatkowe);
            if (dane.Dziennik == null)
            {
                dane.Dziennik = new JPKDziennik[0];
            }

            var lista = dane.Dziennik;
            // Resize copies into a new array one slot longer, so the result must be stored back in
            // dane.Dziennik.
            Array.Resize(ref lista, lista.Length + 1);
            dane.Dziennik = lista;

            var wiersz = new JPKDziennik();
            lista[lista.Length - 1] = wiersz;

            return wiersz;
        }

        public void Usun(object obiekt, object daneDodatkowe)
        {
            var dane = ((JPK)daneDodatkowe);
            if (dane == null || dane.Dziennik == null)
            {
                throw new InvalidOperationException();
            }

            var index = Array.IndexOf(dane.Dziennik, obiekt);
            if (index >= 0)
            {
                // Example: with three rows and index 1, this gives a two-slot array. The first
                // copy takes row 0, and the second copies row 2 into slot 1.
                var nowa = new JPKDziennik[dane.Dziennik.Length - 1];
                Array.Copy(dane.Dziennik, nowa, index);
                Array.Copy(dane.Dziennik, index + 1, nowa, index, nowa.Length - index);

                dane.Dziennik = nowa;
            }
        }

        public void Oblicz(IObiektObliczany obiekt)
        {
        }
        public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
        {
            wartosc = null;
            return false;
        }
        public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
        {
            return false;
        }
    }
}
