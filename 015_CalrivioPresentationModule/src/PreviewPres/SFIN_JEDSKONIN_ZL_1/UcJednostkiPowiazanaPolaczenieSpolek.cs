/*
 * A grid of company-merger information rows, with a toolbar to add, edit, delete and view them
 * through FrmJednostkaPowiazanaPolaczenieSpolek dialogs. Rows come in through SetData into the
 * binding source bds and go back out through GetData and WybranyWiersz. Editing writes into the
 * selected row object, while adding and deleting only raise Dodaj and Usun for the owner to apply.
 * The grid column UnbPolaczenie has no bound field: dgObjasnienia_GetUnboundValue computes its
 * text from CzyPolaczeniePo. Each CurrentChanged on bds re-enables or disables the buttons
 * according to the selection and isReadOnlyMode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using Calrivio.Model;
using Calrivio.Forms;
using System.Reflection;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    public partial class UcJednostkiPowiazanaPolaczenieSpolek : UserControl, IControlsReadOnlyNotify
    {
        /// <summary>
        /// Set by BeforeSetReadOnly and never cleared here; EnableDisableButtons reads it to keep
        /// add, edit and delete disabled.
        /// </summary>
        bool isReadOnlyMode;

        /// <summary>
        /// Cached reference to the unbound column, compared by identity in
        /// dgObjasnienia_GetUnboundValue so that only this column gets computed text.
        /// </summary>
        C1.Win.C1FlexGrid.Column kolumnaUnbPolaczenie;

		public UcJednostkiPowiazanaPolaczenieSpolek()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates dgObjasnienia and applies its
            // ColumnInfo before the column is looked up by name.
            this.kolumnaUnbPolaczenie = this.dgObjasnienia.Cols["UnbPolaczenie"];
        }

        public event EventHandler<JednostkaPowiazanaPolaczenieSpolekArgs> Usun;
        /// <summary>
        /// Dodaj carries only CzyPolaczeniePo and MetodaRozliczenia from the dialog, and Usun
        /// carries the selected row in Obiekt. Neither event changes bds here, so the handlers must
        /// update the list themselves.
        /// </summary>
        public event EventHandler<JednostkaPowiazanaPolaczenieSpolekArgs> Dodaj;

        public void SetData(List<IJednostkaPowiazanaPolaczenieSpolekRow> dane)
        {
            var list = new ObjectBindingList<IJednostkaPowiazanaPolaczenieSpolekRow>(dane);
            this.bds.DataSource = list;
        }
        public IJednostkaPowiazanaPolaczenieSpolekRow[] GetData() 
        {
            // Enumerates bds in list order, so the array includes values already changed in place
            // by btnZmien_Click.
            return this.bds.Cast<IJednostkaPowiazanaPolaczenieSpolekRow>().ToArray();
        }

        public IJednostkaPowiazanaPolaczenieSpolekRow WybranyWiersz
        {
            get
            {
                // Stays null when bds has no current item, such as with an empty list, and every
                // caller here treats null as no selection.
                IJednostkaPowiazanaPolaczenieSpolekRow result = null;
                if (this.bds.Current != null)
                {
                    result = (IJednostkaPowiazanaPolaczenieSpolekRow)this.bds.Current;
                }
                return result;
            }
        }

        /// <summary>
        /// Adds one message per row whose MetodaRozliczenia is null or empty. CzyPolaczeniePo is a
        /// plain bool and is not checked, so three rows without a method give three identical
        /// messages.
        /// </summary>
        public string[] GetInvalidDataErrorDescription()
        {
            List<string> result = new List<string>();

            foreach (IJednostkaPowiazanaPolaczenieSpolekRow jpow in this.GetData())
            {
				if (jpow.MetodaRozliczenia == null || jpow.MetodaRozliczenia.Length < 1)
                {
                    result.Add("Informacja o połączeniu spółek zawiera błędy: metoda rozliczenia");
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Called only from bds_CurrentChanged. Show stays enabled in read-only mode because
        /// viewing changes nothing.
        /// </summary>
        private void EnableDisableButtons()
        {
            IJednostkaPowiazanaPolaczenieSpolekRow wiersz = this.WybranyWiersz;

            this.btnDodaj.Enabled = !this.isReadOnlyMode;
            this.btnZmien.Enabled = !this.isReadOnlyMode && wiersz != null;
            this.btnUsun.Enabled = !this.isReadOnlyMode && wiersz != null;

            this.btnPokaz.Enabled = wiersz != null;
        }

        protected virtual void OnDodaj(JednostkaPowiazanaPolaczenieSpolekArgs args)
        {
            if (this.Dodaj != null)
            {
                this.Dodaj(this, args);
            }
        }
        protected virtual void OnUsun(JednostkaPowiazanaPolaczenieSpolekArgs args)
        {
            if (this.Usun != null)
            {
                this.Usun(this, args);
            }
        }

        /// <summary>
        /// The dialog opens with its own defaults rather than values from any row, and on OK its
        /// values leave only through Dodaj.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            using (FrmJednostkaPowiazanaPolaczenieSpolek frm = new FrmJednostkaPowiazanaPolaczenieSpolek())
            {
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    JednostkaPowiazanaPolaczenieSpolekArgs args = new JednostkaPowiazanaPolaczenieSpolekArgs();
                    args.CzyPolaczeniePo = frm.CzyPolaczeniePo;
                    args.MetodaRozliczenia = frm.MetodaRozliczenia;
                    this.OnDodaj(args);
                }
            }
        }

        /// <summary>
        /// Copies the selected row into the dialog and, only on OK, writes both values back into
        /// the same row object; Cancel leaves it untouched.
        /// </summary>
        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaPolaczenieSpolek frm = new FrmJednostkaPowiazanaPolaczenieSpolek())
                {
                    frm.CzyPolaczeniePo = this.WybranyWiersz.CzyPolaczeniePo;
                    frm.MetodaRozliczenia = this.WybranyWiersz.MetodaRozliczenia;

                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        this.WybranyWiersz.CzyPolaczeniePo = frm.CzyPolaczeniePo;
                        this.WybranyWiersz.MetodaRozliczenia = frm.MetodaRozliczenia;
                        // Makes the grid redraw the current row, including the unbound text that
                        // depends on the CzyPolaczeniePo value just changed.
                        this.bds.ResetCurrentItem();
                    }
                }
            }
        }

        private void btnPokaz_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaPolaczenieSpolek frm = new FrmJednostkaPowiazanaPolaczenieSpolek())
                {
                    frm.CzyPolaczeniePo = this.WybranyWiersz.CzyPolaczeniePo;
                    frm.MetodaRozliczenia = this.WybranyWiersz.MetodaRozliczenia;

                    // Opens the dialog for viewing only; the result is ignored and nothing is
                    // written back.
                    frm.EditEnabled = false;

                    frm.ShowDialog(this.FindForm());
                }
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            // Usun is raised only when a row is selected and the user confirms with OK.
            if (this.WybranyWiersz != null && MessageBox.Show(
                "Czy usunąć wybrany wiersz informacji o połączeniu spółek?",
                "Usuwanie informacji o połaczeniu spółek",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                JednostkaPowiazanaPolaczenieSpolekArgs args = new JednostkaPowiazanaPolaczenieSpolekArgs();
                args.Obiekt = this.WybranyWiersz;
                this.OnUsun(args);
            }
        }

        #region IControlsReadOnlyNotify Members

        /// <summary>
        /// Only sets the flag; button states follow it at the next CurrentChanged.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            this.isReadOnlyMode = true;
            return true;
        }

        /// <summary>
        /// Hides the editing buttons and their separator, leaving only Show visible.
        /// </summary>
        public void AfterReadOnly()
        {
            this.btnDodaj.Visible = false;
            this.btnUsun.Visible = false;
            this.btnZmien.Visible = false;
            this.sepPokazObjasnienie.Visible = false;
        }

        #endregion

        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            this.EnableDisableButtons();
        }

        /// <summary>
        /// Supplies cell text on demand. The bounds checks skip fixed header rows and columns as
        /// well as out-of-range indexes, and the identity test limits the work to
        /// kolumnaUnbPolaczenie. For a data row with CzyPolaczeniePo true, the cell says the
        /// statement was prepared after the merger; otherwise it says before it.
        /// </summary>
        private void dgObjasnienia_GetUnboundValue(object sender, C1.Win.C1FlexGrid.UnboundValueEventArgs e)
        {
            if (e.Row >= this.dgObjasnienia.Rows.Fixed && e.Row < this.dgObjasnienia.Rows.Count &&
                e.Col >= this.dgObjasnienia.Cols.Fixed && e.Col < this.dgObjasnienia.Cols.Count &&
                this.dgObjasnienia.Cols[e.Col] == this.kolumnaUnbPolaczenie)
            {
                // If a row's DataSource is not an IJednostkaPowiazanaPolaczenieSpolekRow, the cast
                // yields null and e.Value is left as it was.
                IJednostkaPowiazanaPolaczenieSpolekRow row = this.dgObjasnienia.Rows[e.Row].DataSource as IJednostkaPowiazanaPolaczenieSpolekRow;
                if (row != null)
                {
                    if (row.CzyPolaczeniePo)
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
