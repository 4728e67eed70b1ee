/*
 * Lists IJednostkaZaleznaRow rows in a grid bound to bds, and lets the user add, edit, view or
 * delete them through a modal FrmJednostkaZalezna dialog. SetData supplies the list, GetData
 * returns it, and GetInvalidDataErrorDescription checks it. WybranyWiersz exposes the current grid
 * row. Edits are written directly into the row object. Adding and deleting only raise Dodaj and
 * Usun, so the data changes only if a handler changes it. Read-only mode is set by
 * BeforeSetReadOnly, and AfterReadOnly hides the editing buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infra.Formy;
using eDeklaracje.Common;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    public partial class UcJednostkiZalezne : UserControl, IControlsReadOnlyNotify
    {
        /// <summary>
        /// Becomes true in BeforeSetReadOnly and is not reset here. It only affects Enabled states
        /// the next time EnableDisableButtons runs on a current-row change.
        /// </summary>
        private bool isReadOnlyMode = false;

        public UcJednostkiZalezne()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Usun passes the confirmed current row in Obiekt. Dodaj passes the five values from the
        /// dialog. The control itself adds or removes nothing from bds.
        /// </summary>
        public event EventHandler<JednostkaZaleznaArgs> Usun;
        public event EventHandler<JednostkaZaleznaArgs> Dodaj;

        /// <summary>
        /// Before this call, bds holds only the type set in the designer, so it lists no rows and
        /// GetData gives an empty array.
        /// </summary>
        public void SetData(List<IJednostkaZaleznaRow> dane)
        {
            var listaWierszy = new ObjectBindingList<IJednostkaZaleznaRow>(dane);
            bds.DataSource = listaWierszy;
        }
        /// <summary>
        /// Enumerates bds and casts each item. An item of another type makes the cast throw.
        /// </summary>
        public IJednostkaZaleznaRow[] GetData()
        {
            return bds.Cast<IJednostkaZaleznaRow>().ToArray();
        }
        /// <summary>
        /// Returns null when bds has no current item, for example when the list is empty. Each
        /// access re-reads bds.Current.
        /// </summary>
        public IJednostkaZaleznaRow WybranyWiersz
        {
            get
            {
                IJednostkaZaleznaRow row = null;
                if (bds.Current != null)
                {
                    row = (IJednostkaZaleznaRow)bds.Current;
                }
                return row;
            }
        }

        /// <summary>
        /// Three fields are required on every row, and each missing one adds a separate message. A
        /// row with all three null or empty adds three messages, while valid rows or an empty list
        /// give an empty array. The messages do not identify the row.
        /// </summary>
        public string[] GetInvalidDataErrorDescription()
        {
            var errors = new List<string>();
            foreach (var item in GetData())
            {
                if (item.NazwaISiedziba == null || item.NazwaISiedziba.Length < 1)
                {
                    errors.Add("Jednostka zależna zawiera błędy: nazwa jest wymagana");
                }
                if (item.PrzedmiotDzialanosci == null || item.PrzedmiotDzialanosci.Length < 1)
                {
                    errors.Add("Jednostka zależna zawiera błędy: przedmiot działalności jest wymagany");
                }
                if (item.WzajemnePowiazaniaKapitalowe == null || item.WzajemnePowiazaniaKapitalowe.Length < 1)
                {
                    errors.Add("Jednostka zależna zawiera błędy: opis powiązań kapitałowych jest wymagany");
                }
            }
            return errors.ToArray();
        }

        /// <summary>
        /// Add depends only on the read-only flag. Edit and delete also need a current row. View
        /// needs just a row, so it remains enabled in read-only mode.
        /// </summary>
        private void EnableDisableButtons()
        {
            var row = WybranyWiersz;
            btnDodaj.Enabled = !isReadOnlyMode;
            btnZmien.Enabled = !isReadOnlyMode && row != null;
            btnUsun.Enabled = !isReadOnlyMode && row != null;
            btnPokaz.Enabled = row != null;
        }

        /// <summary>
        /// The local copy means the handler list checked for null is the one that is invoked.
        /// </summary>
        protected virtual void OnDodaj(JednostkaZaleznaArgs args)
        {
            var handler = Dodaj;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        protected virtual void OnUsun(JednostkaZaleznaArgs args)
        {
            var handler = Usun;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// The dialog is disposed by the using block, since a form closed after ShowDialog is not
        /// disposed automatically. Dodaj is raised only on OK.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmJednostkaZalezna())
            {
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    var args = new JednostkaZaleznaArgs();
                    args.NazwaISiedziba = frm.NazwaISiedziba;
                    args.PrzedmiotDzialanosci = frm.PrzedmiotDzialanosci;
                    args.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
                    args.UdzialProcentowyWLiczbieGlosow = frm.UdzialProcentowyWLiczbieGlosow;
                    args.WzajemnePowiazaniaKapitalowe = frm.WzajemnePowiazaniaKapitalowe;
                    OnDodaj(args);
                }
            }
        }

        /// <summary>
        /// The current row's values are loaded into the dialog, then copied back only when the user
        /// confirms with OK.
        /// </summary>
        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (var frm = new FrmJednostkaZalezna())
                {
                    frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
                    frm.PrzedmiotDzialanosci = WybranyWiersz.PrzedmiotDzialanosci;
                    frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
                    frm.UdzialProcentowyWLiczbieGlosow = WybranyWiersz.UdzialProcentowyWLiczbieGlosow;
                    frm.WzajemnePowiazaniaKapitalowe = WybranyWiersz.WzajemnePowiazaniaKapitalowe;

                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        WybranyWiersz.NazwaISiedziba = frm.NazwaISiedziba;
                        WybranyWiersz.PrzedmiotDzialanosci = frm.PrzedmiotDzialanosci;
                        WybranyWiersz.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
                        WybranyWiersz.UdzialProcentowyWLiczbieGlosow = frm.UdzialProcentowyWLiczbieGlosow;
                        WybranyWiersz.WzajemnePowiazaniaKapitalowe = frm.WzajemnePowiazaniaKapitalowe;

                        // Since the row object was modified directly, this raises a change for the
                        // current item so the grid shows the new values.
                        bds.ResetCurrentItem();
                    }
                }
            }
        }

        /// <summary>
        /// EditEnabled is turned off and the dialog result is ignored, so this only displays the
        /// row.
        /// </summary>
        private void btnPokaz_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (var frm = new FrmJednostkaZalezna())
                {
                    frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
                    frm.PrzedmiotDzialanosci = WybranyWiersz.PrzedmiotDzialanosci;
                    frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
                    frm.UdzialProcentowyWLiczbieGlosow = WybranyWiersz.UdzialProcentowyWLiczbieGlosow;
                    frm.WzajemnePowiazaniaKapitalowe = WybranyWiersz.WzajemnePowiazaniaKapitalowe;

                    frm.EditEnabled = false;

                    frm.ShowDialog(this.FindForm());
                }
            }
        }

        /// <summary>
        /// Because of short-circuiting, no confirmation is asked when there is no current row.
        /// </summary>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null && MessageBox.Show(
                "Czy usunąć wybrany wiersz jednostki zależnej?",
                "Usuwanie jednostki zależnej",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                var args = new JednostkaZaleznaArgs();
                args.Obiekt = WybranyWiersz;
                OnUsun(args);
            }
        }

        /// <summary>
        /// Sets the flag and returns true. The buttons are hidden in AfterReadOnly.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            isReadOnlyMode = true;
            return true;
        }

        /// <summary>
        /// Hides the add, edit and delete buttons and the separator, but leaves btnPokaz visible
        /// for viewing rows.
        /// </summary>
        public void AfterReadOnly()
        {
            btnDodaj.Visible = false;
            btnUsun.Visible = false;
            btnZmien.Visible = false;
            sepPokazObjasnienie.Visible = false;

        }

        /// <summary>
        /// Keeps the buttons' Enabled states matched to the current row whenever it changes.
        /// </summary>
        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            EnableDisableButtons();
        }
    }
}
