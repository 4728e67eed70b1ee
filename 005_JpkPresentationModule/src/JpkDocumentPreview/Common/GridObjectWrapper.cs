using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    /// <summary>
    /// One edited object (a register row, a control section, a declaration part) seen through its
    /// value descriptors. Values are read and written in their edit types: through UstawWartosc
    /// when it handles the property, else by reflection (GetSetValueReflectionNullable). A value
    /// the user gives (own value) stays in the object; a calculated value is written to the object
    /// only while the property has no own value.
    /// </summary>
    public class GridObjectWrapper : IObiektObliczany
    {
        private static readonly IUstawPobierzWartosc reflection = new GetSetValueReflectionNullable();

        private readonly Dictionary<string, WartoscDeskryptor> deskryptory;
        private readonly Dictionary<string, object> wartosciWlasne = new Dictionary<string, object>();
        private readonly Dictionary<string, object> wartosciObliczone = new Dictionary<string, object>();

        public GridObjectWrapper(object obiekt, IEnumerable<WartoscDeskryptor> wlasciwosci)
        {
            if (obiekt == null)
                throw new ArgumentNullException("obiekt");
            this.Obiekt = obiekt;
            this.deskryptory = wlasciwosci.ToDictionary(d => d.Nazwa);
        }

        public object Obiekt { get; private set; }

        public object DaneDodatkowe { get; set; }

        /// <summary>
        /// Getter and setter of the properties the object's calculator handles itself; may be null.
        /// </summary>
        public IUstawPobierzWartosc UstawWartosc { get; set; }

        /// <summary>
        /// Calculation of the object (of its row kind); UstalPoczatkowyStanObliczenia runs it.
        /// </summary>
        public IObliczObiekt Oblicz { get; set; }

        public IEnumerable<WartoscDeskryptor> Wlasciwosci
        {
            get { return deskryptory.Values; }
        }

        /// <summary>
        /// The value that holds: the user's own value, else the calculated one, as the object has it.
        /// </summary>
        public object DajWartoscObowiazujaca(string nazwa)
        {
            WartoscDeskryptor deskryptor = Deskryptor(nazwa);
            object wartosc;
            if (UstawWartosc == null || !UstawWartosc.DajWartosc(nazwa, Obiekt, DaneDodatkowe, deskryptor, out wartosc))
                reflection.DajWartosc(nazwa, Obiekt, DaneDodatkowe, deskryptor, out wartosc);
            return wartosc;
        }

        /// <summary>
        /// The last calculated value; null when none was calculated.
        /// </summary>
        public object DajWartoscObliczona(string nazwa)
        {
            object wartosc;
            wartosciObliczone.TryGetValue(nazwa, out wartosc);
            return wartosc;
        }

        public bool CzyWartoscWlasna(string nazwa)
        {
            return wartosciWlasne.ContainsKey(nazwa);
        }

        public void UstawWartoscObliczona(string nazwa, object wartosc)
        {
            WartoscDeskryptor deskryptor = Deskryptor(nazwa);
            wartosc = DoTypuEdycji(wartosc, deskryptor);
            wartosciObliczone[nazwa] = wartosc;
            if (!wartosciWlasne.ContainsKey(nazwa))
                Zapisz(deskryptor, wartosc);
        }

        public void UstawWartoscWlasna(string nazwa, object wartosc)
        {
            WartoscDeskryptor deskryptor = Deskryptor(nazwa);
            wartosc = DoTypuEdycji(wartosc, deskryptor);
            wartosciWlasne[nazwa] = wartosc;
            Zapisz(deskryptor, wartosc);
        }

        /// <summary>
        /// Drops the user's own value, so the calculated value holds again.
        /// </summary>
        public void UsunWartoscWlasna(string nazwa)
        {
            wartosciWlasne.Remove(nazwa);
            object wartosc;
            if (wartosciObliczone.TryGetValue(nazwa, out wartosc))
                Zapisz(Deskryptor(nazwa), wartosc);
        }

        /// <summary>
        /// After a row got its values (a new or imported row): calculated properties follow the
        /// calculation again, which is then run once.
        /// </summary>
        public void UstalPoczatkowyStanObliczenia()
        {
            foreach (WartoscDeskryptor deskryptor in deskryptory.Values.Where(d => d.CzyObliczana))
                wartosciWlasne.Remove(deskryptor.Nazwa);
            if (Oblicz != null)
                Oblicz.Oblicz(this);
        }

        private void Zapisz(WartoscDeskryptor deskryptor, object wartosc)
        {
            if (UstawWartosc == null || !UstawWartosc.UstawWartosc(deskryptor.Nazwa, Obiekt, DaneDodatkowe, deskryptor, wartosc))
                reflection.UstawWartosc(deskryptor.Nazwa, Obiekt, DaneDodatkowe, deskryptor, wartosc);
        }

        private WartoscDeskryptor Deskryptor(string nazwa)
        {
            WartoscDeskryptor deskryptor;
            if (!deskryptory.TryGetValue(nazwa, out deskryptor))
                throw new ArgumentException("Nieznana właściwość: " + nazwa, "nazwa");
            return deskryptor;
        }

        /// <summary>
        /// A value of another type than the edit type (e.g. an int count edited as decimal) is
        /// converted to it.
        /// </summary>
        internal static object DoTypuEdycji(object wartosc, WartoscDeskryptor deskryptor)
        {
            if (wartosc == null || deskryptor.TypDanychEdycji == null)
                return wartosc;
            Type typ = Nullable.GetUnderlyingType(deskryptor.TypDanychEdycji) ?? deskryptor.TypDanychEdycji;
            if (typ.IsInstanceOfType(wartosc) || typ == typeof(object))
                return wartosc;
            if (typ.IsEnum)
                return Enum.Parse(typ, wartosc.ToString(), true);
            if (wartosc is string && string.IsNullOrEmpty((string)wartosc) && typ != typeof(string))
                return null;
            return Convert.ChangeType(wartosc, typ, CultureInfo.InvariantCulture);
        }
    }
}
