/*
 * Manages the entry rows inside one JPKDziennik. StworzNowy appends an empty
 * JPKDziennikKontoZapis, Usun removes one by reference, and the value hooks decline every request.
 * The private helpers read and write values kept in two parallel arrays: ItemsElementName names
 * each slot's kind and Items holds its value, so both arrays must keep the same length and stay
 * aligned index by index.
 */
using Jpk.Forms.Common;
using System;
using System.Windows.Forms;

namespace Jpk.Forms.JPK_KR_PD_1
{
    public class KontoZapisOblicz : IObliczObiekt, IUstawPobierzWartosc
    {
        public object StworzNowy(object daneDodatkowe)
        {
            // The parent here is a journal row, not the JPK root. A null argument throws
            // NullReferenceException on the next line.
            var dane = ((JPKDziennik)daneDodatkowe);
            if (dane.KontoZapis == null)
            {
                dane.KontoZapis = new JPKDziennikKontoZapis[0];
            }

            var lista = dane.KontoZapis;
            Array.Resize(ref lista, lista.Length + 1);
            dane.KontoZapis = lista;

            var wiersz = new JPKDziennikKontoZapis();
            lista[lista.Length - 1] = wiersz;

            return wiersz;
        }

        public void Usun(object obiekt, object daneDodatkowe)
        {
            var dane = ((JPKDziennik)daneDodatkowe);
            if (dane == null || dane.KontoZapis == null)
            {
                throw new InvalidOperationException();
            }

            var index = Array.IndexOf(dane.KontoZapis, obiekt);
            // As with journal rows, an object that is not found leaves the array untouched.
            if (index >= 0)
            {
                var nowa = new JPKDziennikKontoZapis[dane.KontoZapis.Length - 1];
                Array.Copy(dane.KontoZapis, nowa, index);
                Array.Copy(dane.KontoZapis, index + 1, nowa, index, nowa.Length - index);

                dane.KontoZapis = nowa;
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

        /// <summary>
        /// Returns the Items value at the index of the first matching kind. It returns null when
        /// that kind is absent or there is no kind array.
        /// </summary>
        object GetValue(JPKDziennikKontoZapis obiekt, ItemsChoiceType item)
        {
            if (obiekt.ItemsElementName != null)
            {
                var index = Array.IndexOf(obiekt.ItemsElementName, item);
                if (index >= 0)
                {
                    return obiekt.Items[index];
                }
            }
            return null;
        }
        /// <summary>
        /// If the kind is present, a null value removes it from both arrays, and any other value
        /// overwrites it in place. If the kind is absent, the value is inserted into both arrays at
        /// the same position, which keeps the kinds in ascending enum order.
        /// </summary>
        void SetValue(JPKDziennikKontoZapis obiekt, ItemsChoiceType item, object value)
        {
            var index = GetItemIndex(obiekt, item);
            var types = obiekt.ItemsElementName;
            var values = obiekt.Items;
            if (index >= 0)
            {
                if (value == null)
                {
                    ArrayHelper.RemoveItem(ref types, index);
                    ArrayHelper.RemoveItem(ref values, index);
                }
                else
                {
                    values[index] = value;
                }
            }
            else
            {
                // Example: with kinds of values 0 and 2, inserting 1 stops the loop at i = 1
                // because 2 > 1, giving 0, 1, 2. With no kind array, i stays 0.
                var sortInt = (int)item;

                int i = 0;
                if (types != null)
                {
                    for (; i < types.Length; i++)
                    {
                        if ((int)types[i] > sortInt)
                        {
                            break;
                        }
                    }
                }

                ArrayHelper.InsertItem(ref types, item, i);
                ArrayHelper.InsertItem(ref values, value, i);
            }

            // Writes both arrays back because RemoveItem and InsertItem take them by ref and may
            // replace them.
            obiekt.ItemsElementName = types;
            obiekt.Items = values;
        }

        int GetItemIndex(JPKDziennikKontoZapis obiekt, ItemsChoiceType item)
        {
            if (obiekt.ItemsElementName != null)
            {
                return Array.IndexOf(obiekt.ItemsElementName, item);
            }
            return -1;
        }
    }
}
