using System;
using System.Reflection;
using System.Windows.Forms;
using Jpk.Forms.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    /// <summary>
    /// Declaration tab of a JPK preview: the values of the file's declaration (Deklaracja), its
    /// detailed items calculated from the registers by the form version's calculation. Each form
    /// version's UcDeklaracja is this control with that version's calculation.
    /// </summary>
    public class UcDeklaracjaJpk : UserControl
    {
        private readonly IObliczPlik obliczPlik;
        private readonly UcEdytorObiektu edytor;
        private object jpk;

        protected UcDeklaracjaJpk(IObliczPlik obliczPlik)
        {
            this.obliczPlik = obliczPlik;
            edytor = new UcEdytorObiektu { Dock = DockStyle.Fill };
            edytor.WartoscZmieniona += (s, e) =>
            {
                EventHandler handler = DaneChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            };
            Controls.Add(edytor);
        }

        public event EventHandler DaneChanged;

        /// <summary>
        /// Whether the file also holds the register, from which the declaration is calculated.
        /// </summary>
        public bool CzyEwidencja { get; private set; }

        /// <summary>
        /// Shows the file's declaration; a file without one gets an empty declaration.
        /// </summary>
        public void SetData(object jpk)
        {
            this.jpk = jpk;
            PropertyInfo wlasciwosc = jpk.GetType().GetProperty("Deklaracja");
            object deklaracja = wlasciwosc.GetValue(jpk, null);
            if (deklaracja == null)
            {
                deklaracja = Utworz(wlasciwosc.PropertyType);
                wlasciwosc.SetValue(jpk, deklaracja, null);
            }
            edytor.UstawObiekt("Deklaracja", deklaracja, jpk);
        }

        public void SaveData()
        {
            edytor.ZatwierdzEdycje();
        }

        /// <summary>
        /// Calculates the detailed items from the file; values the user entered stay, unless
        /// overrideValues is set.
        /// </summary>
        public void CalculateObject(bool firstTime, bool overrideValues)
        {
            object deklaracja = UcNaglowekJpk.Czesc(jpk, "Deklaracja");
            GridObjectWrapper pozycje = edytor.DajOpakowanie(UcNaglowekJpk.Czesc(deklaracja, "PozycjeSzczegolowe"));
            if (pozycje == null)
                return;
            if (overrideValues)
            {
                foreach (WartoscDeskryptor deskryptor in pozycje.Wlasciwosci)
                    pozycje.UsunWartoscWlasna(deskryptor.Nazwa);
            }
            obliczPlik.Oblicz(pozycje, "Deklaracja");
            edytor.Odswiez();
        }

        /// <summary>
        /// The purpose of filing changed (filing or correction): the declaration is shown again.
        /// </summary>
        public void UstawFormceCelZlozenia()
        {
            edytor.Odswiez();
        }

        public void UstawFormeCzyEwidencja(bool czyEwidencja)
        {
            CzyEwidencja = czyEwidencja;
            edytor.Odswiez();
        }

        /// <summary>
        /// A new part with the parts it always holds (those of class types) made as well.
        /// </summary>
        private static object Utworz(Type typ)
        {
            object obiekt = Activator.CreateInstance(typ);
            foreach (PropertyInfo wlasciwosc in typ.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type typWlasciwosci = wlasciwosc.PropertyType;
                if (wlasciwosc.CanWrite && typWlasciwosci.IsClass && typWlasciwosci != typeof(string) && !typWlasciwosci.IsArray
                    && typWlasciwosci != typeof(object) && wlasciwosc.GetValue(obiekt, null) == null && typWlasciwosci.GetConstructor(Type.EmptyTypes) != null)
                {
                    wlasciwosc.SetValue(obiekt, Utworz(typWlasciwosci), null);
                }
            }
            return obiekt;
        }
    }
}
