/*
 * Keeps the purchase-row array of a JPK document in step with the editor. StworzNowy appends a row
 * by growing the array, Usun removes one by copying around it, Oblicz renumbers LpZakupu from the
 * row's position, and DajWartosc and UstawWartosc turn the IMP and MPP flags into a single
 * "Procedury" text and back. Each method except Oblicz takes the JPK document as daneDodatkowe,
 * and Oblicz reads it from obiekt.DaneDodatkowe.
 */
namespace Jpk.Forms.JPK_V7M_1
{
    using System.Linq;
    using Jpk.Forms.Common;
    
    
    /// <summary>
    /// Operacje na dokumentach tabeli Zakup (ZakupWiersz).
    /// </summary>
    public class ZakupWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
    {
        
        /// <summary>
        /// Utworzenie nowego wiersza.
        /// </summary>
        public object StworzNowy(object daneDodatkowe)
        {
            var doc = (JPK)daneDodatkowe;
            // Stwórz nowy wiersz.
            if (doc.Ewidencja == null)
            {
                doc.Ewidencja = new JPKEwidencja();
            }

            if (doc.Ewidencja.ZakupWiersz == null)
            {
                doc.Ewidencja.ZakupWiersz = new JPKEwidencjaZakupWiersz[] { };
            }

            var tablica = doc.Ewidencja.ZakupWiersz;
            // Array.Resize builds a new, longer array, so it must be stored back into the
            // document, which still holds the old one. For example, with 3 rows the new length is
            // 4 and the new row gets LpZakupu "4".
            System.Array.Resize(ref tablica, tablica.Length + 1);
            doc.Ewidencja.ZakupWiersz = tablica;
            
            var nowyObiekt = new JPKEwidencjaZakupWiersz
            {
                LpZakupu = tablica.Length.ToString(System.Globalization.CultureInfo.InvariantCulture),
                DataZakupu = System.DateTime.Today
            };

            tablica[tablica.Length - 1] = nowyObiekt;
            return nowyObiekt;
        }

        /// <summary>
        /// Usunięcie wiersza.
        /// </summary>
        public void Usun(object obiekt, object daneDodatkowe)
        {
            var doc = (JPK)daneDodatkowe;
            if (doc == null || doc.Ewidencja == null || doc.Ewidencja.ZakupWiersz == null)
            {
                throw new System.InvalidOperationException();
            }

            // If obiekt is not in the array, index is -1 and the document is left unchanged.
            var index = System.Array.IndexOf(doc.Ewidencja.ZakupWiersz, obiekt);

            if (index >= 0)
            {
                var temp = new JPKEwidencjaZakupWiersz[doc.Ewidencja.ZakupWiersz.Length - 1];
                // With 5 rows and index 2, this copies rows 0–1, then the next line copies rows
                // 3–4 into slots 2–3 (temp.Length 4 minus 2 gives 2 rows).
                System.Array.Copy(doc.Ewidencja.ZakupWiersz, temp, index);
                System.Array.Copy(doc.Ewidencja.ZakupWiersz, index + 1, temp, index, temp.Length - index);
                doc.Ewidencja.ZakupWiersz = temp;
            }
        }
    
        /// <summary>
        /// Obliczanie wartości formuł walutowych.
        /// </summary>
        public void Oblicz(IObiektObliczany obiekt)
        {
            // LpZakupu - Formuła
            {
                var doc = (JPK)obiekt.DaneDodatkowe;
                if (doc != null)
                {
                    if (doc?.Ewidencja?.ZakupWiersz != null)
                    {
                        var index = System.Array.IndexOf(doc.Ewidencja.ZakupWiersz, obiekt.Obiekt);
                        // A row not found in the array gives index -1, which Math.Max raises to 1.
                        obiekt.UstawWartoscObliczona("LpZakupu", System.Math.Max(1, index + 1));
                    }
                }
            }            
        }

        /// <summary>
        /// Pobranie wartości zdefiniowanej w deskryptorze WartoscDeskryptor.
        /// </summary>
        public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
        {
            if (nazwa == "Procedury")
            {
                // Konwersja do właściwego typu obiektu (pole nie-null).
                var wiersz = (JPKEwidencjaZakupWiersz)obiekt;

                // Formuła edytora
                var wynik = new System.Collections.Generic.List<string>();

                // A flag counts only when it is both Specified and equal to 1, so both flags set
                // give "IMP, MPP".
                if (wiersz.IMPSpecified && wiersz.IMP == 1)
                    wynik.Add("IMP");
                if (wiersz.MPPSpecified && wiersz.MPP == 1)
                    wynik.Add("MPP");

                // With no flags set, the result is null rather than an empty string.
                wartosc = wynik.Count > 0 ? string.Join(", ", wynik.ToArray()) : null;
                return true;
            }

            wartosc = null;
            return false;
        }

        /// <summary>
        /// Ustawienie wartości zdefiniowanej w deskryptorze WartoscDeskryptor.
        /// </summary>
        public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
        {
            if (nazwa == "Procedury")
            {
                var wiersz = (JPKEwidencjaZakupWiersz)obiekt;
                // Splitting on commas and spaces reads back the "IMP, MPP" form written by
                // DajWartosc. A null or non-string value gives an empty array, which clears both
                // flags.
                var wynik = (wartosc as string)?.Split(new char[] { ',', ' ' }, System.StringSplitOptions.RemoveEmptyEntries) ?? new string[] { };

                // A missing code only clears Specified and keeps the old IMP value, so
                // XmlSerializer leaves the element out of the output.
                if (wynik != null && wynik.Contains("IMP")) { wiersz.IMP = 1; wiersz.IMPSpecified = true; } else { wiersz.IMPSpecified = false; }
                if (wynik != null && wynik.Contains("MPP")) { wiersz.MPP = 1; wiersz.MPPSpecified = true; } else { wiersz.MPPSpecified = false; }
                return true;
            }

            // Returning false tells the caller this name is not handled here.
            return false;
        }    }
}
