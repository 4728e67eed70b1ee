/*
 * A grid of related-entity period rows, with a toolbar to add, edit, delete and view them through
 * FrmJednostkaPowiazanaOkresSF dialogs. SetData binds the caller's rows to bds, which feeds the
 * grid, and GetData and WybranyWiersz read back from that same binding source. Editing writes
 * straight into the selected row object, while adding and deleting only raise Dodaj and Usun, so
 * the owner must change the list itself. Each change of the current item in bds recomputes which
 * buttons are enabled. The read-only notifications block editing through isReadOnlyMode and hide
 * the editing buttons.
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
    public partial class UcJednostkiPowiazanaOkresSF : UserControl, IControlsReadOnlyNotify
    {
        /// <summary>
        /// Set by BeforeSetReadOnly and never cleared here, so once read-only the control stays
        /// read-only; EnableDisableButtons reads it to keep add, edit and delete disabled.
        /// </summary>
        bool isReadOnlyMode;

		public UcJednostkiPowiazanaOkresSF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only after the user confirms deletion, with Obiekt set to the selected row;
        /// removing the row from the data is left entirely to the handler.
        /// </summary>
        public event EventHandler<JednostkaPowiazanaOkresSFArgs> Usun;
        public event EventHandler<JednostkaPowiazanaOkresSFArgs> Dodaj;

        public void SetData(List<IJednostkaPowiazanaOkresSFRow> dane)
        {
            var list = new ObjectBindingList<IJednostkaPowiazanaOkresSFRow>(dane);
            // The grid shows whatever list is bound here, and GetData and WybranyWiersz read from
            // this same source.
            this.bds.DataSource = list;
        }
        public IJednostkaPowiazanaOkresSFRow[] GetData() 
        {
            // Enumerates bds in list order, so the array holds the rows as currently bound,
            // including values already changed in place by btnZmien_Click.
            return this.bds.Cast<IJednostkaPowiazanaOkresSFRow>().ToArray();
        }

        public IJednostkaPowiazanaOkresSFRow WybranyWiersz
        {
            get
            {
                // Stays null when bds has no current item, for example with an empty list, and
                // every caller in this class treats null as no selection.
                IJednostkaPowiazanaOkresSFRow result = null;
                if (this.bds.Current != null)
                {
                    result = (IJednostkaPowiazanaOkresSFRow)this.bds.Current;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns one message per row whose NazwaISiedziba is null or empty, so two unnamed rows
        /// give two identical messages and a fully valid list gives an empty array.
        /// </summary>
        public string[] GetInvalidDataErrorDescription()
        {
            List<string> result = new List<string>();

            foreach (IJednostkaPowiazanaOkresSFRow jpow in this.GetData())
            {
                // Each row must also implement IJednostkaPowiazanaCzasTrwaniaRow, because this
                // explicit cast throws InvalidCastException otherwise.
                IJednostkaPowiazanaCzasTrwaniaRow czasTrwania = (IJednostkaPowiazanaCzasTrwaniaRow)jpow;

				if (czasTrwania.NazwaISiedziba == null || czasTrwania.NazwaISiedziba.Length < 1)
                {
                    result.Add("Jednostka powiązana zawiera błędy: nazwa jest wymagana");
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Called only from bds_CurrentChanged. Show stays enabled in read-only mode because
        /// viewing changes nothing, while edit and delete also need a selected row.
        /// </summary>
        private void EnableDisableButtons()
        {
            IJednostkaPowiazanaOkresSFRow wiersz = this.WybranyWiersz;

            this.btnDodaj.Enabled = !this.isReadOnlyMode;
            this.btnZmien.Enabled = !this.isReadOnlyMode && wiersz != null;
            this.btnUsun.Enabled = !this.isReadOnlyMode && wiersz != null;

            this.btnPokaz.Enabled = wiersz != null;
        }

        protected virtual void OnDodaj(JednostkaPowiazanaOkresSFArgs args)
        {
            if (this.Dodaj != null)
            {
                this.Dodaj(this, args);
            }
        }
        protected virtual void OnUsun(JednostkaPowiazanaOkresSFArgs args)
        {
            if (this.Usun != null)
            {
                this.Usun(this, args);
            }
        }

        /// <summary>
        /// Opens an empty dialog with all four dates preset to today. On OK the entered values are
        /// sent only through the Dodaj event and nothing is added to bds here, so without a handler
        /// the click leaves the data unchanged.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            using (FrmJednostkaPowiazanaOkresSF frm = new FrmJednostkaPowiazanaOkresSF())
            {
                frm.DataOd = DateTime.Today;
                frm.DataDo = DateTime.Today;
                frm.DataOdInna = DateTime.Today;
                frm.DataDoInna = DateTime.Today;

                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    JednostkaPowiazanaOkresSFArgs args = new JednostkaPowiazanaOkresSFArgs();
                    args.NazwaISiedziba = frm.NazwaISiedziba;
                    args.DataOd = frm.DataOd;
                    args.DataDo = frm.DataDo;
                    args.DataOdInna = frm.DataOdInna;
                    args.DataDoInna = frm.DataDoInna;
                    this.OnDodaj(args);
                }
            }
        }

        /// <summary>
        /// Copies the selected row into the dialog and, only on OK, writes the values back into
        /// that same row object; Cancel leaves the row untouched.
        /// </summary>
        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaOkresSF frm = new FrmJednostkaPowiazanaOkresSF())
                {
                    frm.NazwaISiedziba = this.WybranyWiersz.NazwaISiedziba;
                    frm.DataOd = this.WybranyWiersz.DataOd;
                    frm.DataDo = this.WybranyWiersz.DataDo;
                    frm.DataOdInna = this.WybranyWiersz.DataOdInna;
                    frm.DataDoInna = this.WybranyWiersz.DataDoInna;

                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        this.WybranyWiersz.NazwaISiedziba = frm.NazwaISiedziba;
						this.WybranyWiersz.DataOd = frm.DataOd;
						this.WybranyWiersz.DataDo = frm.DataDo;
						this.WybranyWiersz.DataOdInna = frm.DataOdInna;
						this.WybranyWiersz.DataDoInna = frm.DataDoInna;
                        // The row was changed in place without any list notification, so this
                        // makes bds, and through it the grid, redraw the current item.
                        this.bds.ResetCurrentItem();
                    }
                }
            }
        }

        private void btnPokaz_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaOkresSF frm = new FrmJednostkaPowiazanaOkresSF())
                {
                    frm.NazwaISiedziba = this.WybranyWiersz.NazwaISiedziba;
                    frm.DataOd = this.WybranyWiersz.DataOd;
                    frm.DataDo = this.WybranyWiersz.DataDo;
                    frm.DataOdInna = this.WybranyWiersz.DataOdInna;
                    frm.DataDoInna = this.WybranyWiersz.DataDoInna;

                    // Opens the same dialog for viewing only; its result is ignored and nothing is
                    // written back.
                    frm.EditEnabled = false;

                    frm.ShowDialog(this.FindForm());
                }
            }
        }

        /// <summary>
        /// Usun is raised only when a row is selected and the user answers OK in the confirmation
        /// box.
        /// </summary>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null && MessageBox.Show(
                "Czy usunąć wybrany wiersz specyficznego okresu sprawozdania finansowego jednostki powiązanej?",
                "Usuwanie okresu sprawozdania finansowego jednostki powiązanej",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                JednostkaPowiazanaOkresSFArgs args = new JednostkaPowiazanaOkresSFArgs();
                args.Obiekt = this.WybranyWiersz;
                this.OnUsun(args);
            }
        }

        #region IControlsReadOnlyNotify Members

        /// <summary>
        /// Only sets the flag; button states follow it at the next CurrentChanged, while
        /// AfterReadOnly hides the editing buttons at once.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            this.isReadOnlyMode = true;
            return true;
        }

        public void AfterReadOnly()
        {
            this.btnDodaj.Visible = false;
            this.btnUsun.Visible = false;
            this.btnZmien.Visible = false;
            this.sepPokazObjasnienie.Visible = false;
        }

        #endregion

        /// <summary>
        /// Wired to bds in InitializeComponent, so every change of the current item refreshes the
        /// buttons.
        /// </summary>
        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            this.EnableDisableButtons();
        }
    }
}
