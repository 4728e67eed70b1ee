using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    /// <summary>
    /// The rows of one register of a JPK file, each wrapped for editing: new rows are made and rows
    /// removed by the row kind's calculator, which keeps the file's own row array in step.
    /// </summary>
    public class GridData
    {
        private readonly object daneDodatkowe;
        private readonly IObliczObiekt oblicz;
        private readonly IUstawPobierzWartosc ustawPobierz;
        private readonly List<GridObjectWrapper> wiersze = new List<GridObjectWrapper>();

        public GridData(object daneDodatkowe, IEnumerable wiersze, List<WartoscDeskryptor> wlasciwosci, IObliczObiekt oblicz, IUstawPobierzWartosc ustawPobierz)
        {
            this.daneDodatkowe = daneDodatkowe;
            this.Wlasciwosci = wlasciwosci;
            this.oblicz = oblicz;
            this.ustawPobierz = ustawPobierz;
            if (wiersze != null)
            {
                foreach (object wiersz in wiersze)
                    this.wiersze.Add(Opakuj(wiersz));
            }
        }

        public List<WartoscDeskryptor> Wlasciwosci { get; private set; }

        public IObliczObiekt Oblicz
        {
            get { return oblicz; }
        }

        public List<GridObjectWrapper> GetList()
        {
            return wiersze;
        }

        /// <summary>
        /// A new row, made (and added to the file) by the calculator.
        /// </summary>
        public GridObjectWrapper AddNew()
        {
            GridObjectWrapper wrap = Opakuj(oblicz.StworzNowy(daneDodatkowe));
            wiersze.Add(wrap);
            return wrap;
        }

        public void Remove(GridObjectWrapper wrap)
        {
            oblicz.Usun(wrap.Obiekt, daneDodatkowe);
            wiersze.Remove(wrap);
        }

        /// <summary>
        /// Names of the properties that hold a value in at least one row.
        /// </summary>
        public HashSet<string> WlasciwosciZDanymi()
        {
            return new HashSet<string>(Wlasciwosci.Where(d => wiersze.Any(w => !Pusta(w.DajWartoscObowiazujaca(d.Nazwa)))).Select(d => d.Nazwa));
        }

        private static bool Pusta(object wartosc)
        {
            return wartosc == null || (wartosc is string && ((string)wartosc).Length == 0);
        }

        private GridObjectWrapper Opakuj(object wiersz)
        {
            return new GridObjectWrapper(wiersz, Wlasciwosci) { DaneDodatkowe = daneDodatkowe, UstawWartosc = ustawPobierz, Oblicz = oblicz };
        }
    }
}
