/*
 * Shows merger information for a related unit in a grid bound through bds. Its add, change, delete
 * and view buttons open FrmJednostkaPowiazanaPolaczenieSpolek as a modal dialog. Add and delete
 * only raise Dodaj and Usun with JednostkaPowiazanaPolaczenieSpolekArgs for a subscriber to act
 * on, while change edits the selected row in place. The grid also has an unbound column, looked up
 * by key in the constructor, whose text the GetUnboundValue handler computes per cell from each
 * row's CzyPolaczeniePo flag. Read-only mode is entered through BeforeSetReadOnly, which sets the
 * flag, and AfterReadOnly, which hides the editing buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;



using eDeklaracje.Common;
using Calrivio.Forms;
using Calrivio.Presentation.Module.Properties;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public partial class UcJednostkiPowiazanaPolaczenieSpolek : UserControl, IControlsReadOnlyNotify
    {
        private bool isReadOnlyMode = false;
        /// <summary>
        /// Grid column keyed "UnbPolaczenie", kept so GetUnboundValue can compare columns by
        /// reference instead of looking up the key for every cell.
        /// </summary>
        private C1.Win.C1FlexGrid.Column kolumnaUnbPolaczenie;

        public event EventHandler<JednostkaPowiazanaPolaczenieSpolekArgs> Usun;
        public event EventHandler<JednostkaPowiazanaPolaczenieSpolekArgs> Dodaj;


        public UcJednostkiPowiazanaPolaczenieSpolek()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which loads the column layout from resources.
            kolumnaUnbPolaczenie = dgObjasnienia.Cols["UnbPolaczenie"];
        }

        /// <summary>
        /// Replaces the grid's source with an ObjectBindingList wrapped around the given list.
        /// </summary>
        public void SetData(List<IJednostkaPowiazanaPolaczenieSpolekRow> dane)
        {
            var data =
                new ObjectBindingList<IJednostkaPowiazanaPolaczenieSpolekRow>(dane);

            bds.DataSource = data;
        }

        public IJednostkaPowiazanaPolaczenieSpolekRow[] GetData()
        {
            // Rows come back in binding order, and the array is empty when there are no rows.
            return bds.Cast<IJednostkaPowiazanaPolaczenieSpolekRow>().ToArray();
        }

        /// <summary>
        ///  Zwraca zaznaczony obiekt
        /// </summary>
        /// <returns>Zaznaczony obiekt na liście</returns>
        public IJednostkaPowiazanaPolaczenieSpolekRow WybranyWiersz
        {
            get
            {
                IJednostkaPowiazanaPolaczenieSpolekRow wybranyPodmiot = null;
                // Null when the list is empty or nothing is current; every button handler checks
                // for this before using the row.
                if (bds.Current != null)
                {
                    wybranyPodmiot = (IJednostkaPowiazanaPolaczenieSpolekRow)bds.Current;
                }
                return wybranyPodmiot;
            }
        }

        public string[] GetInvalidDataErrorDescription()
        {
            List<string> blad = new List<string>();
            IJednostkaPowiazanaPolaczenieSpolekRow[] dane = this.GetData();
            foreach (IJednostkaPowiazanaPolaczenieSpolekRow pol in dane)
            {
                // Each row with a null or empty settlement method adds one message, so two such
                // rows give the same text twice; an empty result means no errors.
                if ((pol.MetodaRozliczenia == null) || (pol.MetodaRozliczenia.Length < 1))
                {
                    blad.Add("Informacja o połączeniu spółek zawiera błędy: metoda rozliczenia");
                }
            }

            return blad.ToArray();
        }

        /// <summary>
        ///  Metoda ustawia aktywność przycisków dodaj, usuń i zmień w zależności
        ///  od tego czy jakiś wiersz jest zaznaczony.
        /// </summary>
        private void EnableDisableButtons()
        {
            IJednostkaPowiazanaPolaczenieSpolekRow wybrany = this.WybranyWiersz;

            // Add depends only on read-only mode; change and delete also need a current row, and
            // view needs just a row.
            btnDodaj.Enabled = !isReadOnlyMode;
            btnZmien.Enabled = (!isReadOnlyMode && wybrany != null);
            btnUsun.Enabled = (!isReadOnlyMode && wybrany != null);
            btnPokaz.Enabled = wybrany != null;
        }

        protected virtual void OnDodaj(JednostkaPowiazanaPolaczenieSpolekArgs args)
        {
            // Without subscribers the collected values are dropped.
            if (Dodaj != null)
            {
                Dodaj(this, args);
            }
        }

        protected virtual void OnUsun(JednostkaPowiazanaPolaczenieSpolekArgs args)
        {
            if (Usun != null)
            {
                Usun(this, args);
            }
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            using (FrmJednostkaPowiazanaPolaczenieSpolek formMemu = new FrmJednostkaPowiazanaPolaczenieSpolek())
            {
                // The dialog opens blank, and on OK all three of its values are copied into the
                // args for Dodaj.
                if (formMemu.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    JednostkaPowiazanaPolaczenieSpolekArgs dodawany = new JednostkaPowiazanaPolaczenieSpolekArgs();
                    dodawany.JednostkaSiedziba = formMemu.JednostkaSiedziba;
                    dodawany.CzyPolaczeniePo = formMemu.CzyPolaczeniePo;
                    dodawany.MetodaRozliczenia = formMemu.MetodaRozliczenia;
                    OnDodaj(dodawany);
                }
            }
        }

        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaPolaczenieSpolek formMemu = new FrmJednostkaPowiazanaPolaczenieSpolek())
                {
                    // Only the merger flag and the settlement method are loaded into the dialog;
                    // JednostkaSiedziba is neither shown nor written back here.
                    formMemu.CzyPolaczeniePo = this.WybranyWiersz.CzyPolaczeniePo;
                    formMemu.MetodaRozliczenia = this.WybranyWiersz.MetodaRozliczenia;

                    if (formMemu.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        // Written straight into the selected row object, so the bound list changes
                        // without raising Dodaj or Usun.
                        this.WybranyWiersz.CzyPolaczeniePo = formMemu.CzyPolaczeniePo;
                        this.WybranyWiersz.MetodaRozliczenia = formMemu.MetodaRozliczenia;
                        // Makes the grid re-read the edited row, which also brings the unbound
                        // column text into line with the new CzyPolaczeniePo.
                        bds.ResetCurrentItem();
                    }
                }
            }
        }

        private void btnPokaz_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaPolaczenieSpolek formMemu = new FrmJednostkaPowiazanaPolaczenieSpolek())
                {
                    formMemu.CzyPolaczeniePo = this.WybranyWiersz.CzyPolaczeniePo;
                    formMemu.MetodaRozliczenia = this.WybranyWiersz.MetodaRozliczenia;
                    // Read-only view of the current values; the dialog result is ignored.
                    formMemu.EditEnabled = false;
                    formMemu.ShowDialog(this.FindForm());
                }
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                // Deletion proceeds only when the user picks OK.
                if (MessageBox.Show("Czy usunąć wybrany wiersz informacji o połączeniu spółek?", "Usuwanie informacji o połaczeniu spółek", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    JednostkaPowiazanaPolaczenieSpolekArgs usowany = new JednostkaPowiazanaPolaczenieSpolekArgs();
                    // Only the row object is passed, so the subscriber reads any values it needs
                    // from Obiekt.
                    usowany.Obiekt = this.WybranyWiersz;
                    OnUsun(usowany);
                }
            }
        }

        #region IControlsReadOnlyNotify Members

        public bool BeforeSetReadOnly()
        {
            // The flag reaches the buttons only when EnableDisableButtons next runs on a selection
            // change.
            isReadOnlyMode = true;
            return true; // nie ma przeciwwskazań
        }

        /// <summary>
        /// Hides add, change, delete and their separator, leaving view as the only visible button.
        /// </summary>
        public void AfterReadOnly()
        {
            // regulacja przyciskami
            btnDodaj.Visible = false;
            btnUsun.Visible = false;
            btnZmien.Visible = false;
            sepPokazObjasnienie.Visible = false;
        }

        #endregion

        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            // Recomputes button states whenever the current row changes.
            EnableDisableButtons();
        }

        //Obsługa wyświetlania kolumny z informacją o połączeniu
        private void dgObjasnienia_GetUnboundValue(object sender, C1.Win.C1FlexGrid.UnboundValueEventArgs e)
        {
            // Skips header rows and columns and any index outside the grid, so only data cells get
            // text; with Rows.Fixed set to 2 in the layout, rows 0 and 1 are headers and row 2 is
            // the first data row.
            if (e.Row >= this.dgObjasnienia.Rows.Fixed &&
                e.Row < this.dgObjasnienia.Rows.Count &&
                e.Col >= this.dgObjasnienia.Cols.Fixed &&
                e.Col < this.dgObjasnienia.Cols.Count)
            {
                if (this.dgObjasnienia.Cols[e.Col] == this.kolumnaUnbPolaczenie)
                {
                    // The row's DataSource is the bound object, and the as-cast gives null for
                    // anything else, which leaves the cell empty.
                    IJednostkaPowiazanaPolaczenieSpolekRow dane = (this.dgObjasnienia.Rows[e.Row].DataSource as IJednostkaPowiazanaPolaczenieSpolekRow);

                    if (dane != null)
                    {
                        // Comparing with true sends every other value to the "before the merger"
                        // text.
                        if (dane.CzyPolaczeniePo == true)
                        { 
                            e.Value = "Sprawozdanie sporządzono po połączeniu";
                        }
                        else
                        {
                            e.Value = "Sprawozdanie sporządzono przed połączeniem";
                        }
                    }
                }
            }
        }

    }
}
