/*
 * A user control that shows dependent-unit rows in a grid bound to a binding source and lets the
 * user add, edit, view or delete them through a modal FrmJednostkaZalezna dialog. Rows come in
 * through SetData and are read back through GetData or checked by GetInvalidDataErrorDescription.
 * Adding and deleting do not change the bound list here; they only raise Dodaj or Usun, carrying
 * the entered values or the selected row. Editing writes straight into the selected row. Button
 * states are refreshed each time the current row changes, and read-only mode is switched on by
 * BeforeSetReadOnly and applied visually by AfterReadOnly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calrivio.Model;
using System.Linq;
using Calrivio.Forms;
using Calrivio.Presentation.Module.Properties;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2 {
    public partial class UcJednostkiZalezne : UserControl, eDeklaracje.Common.IControlsReadOnlyNotify {
        #region Zmienne prywatne

        /// <summary>
        /// Set by BeforeSetReadOnly and never cleared in this class; it disables add, edit and
        /// delete while view stays usable.
        /// </summary>
        private bool isReadOnlyMode;

        #endregion

        #region Konstruktor
        public UcJednostkiZalezne()
        {
            InitializeComponent();
        }
        #endregion

        #region Zdarzenia publiczne

        /// <summary>
        /// Raised only after the user confirms a delete; args.Obiekt holds the selected row, and
        /// removing it is left to the handler.
        /// </summary>
        public event EventHandler<JednostkaZaleznaArgs> Usun;
        /// <summary>
        /// Raised only when the add dialog closes with OK; the args carry the five entered values,
        /// not a row object.
        /// </summary>
        public event EventHandler<JednostkaZaleznaArgs> Dodaj;

        #endregion

        #region Metody publiczne

        public void SetData(List<IJednostkaZaleznaRow> dane) {
            eDeklaracje.Common.ObjectBindingList<IJednostkaZaleznaRow> temp = new eDeklaracje.Common.ObjectBindingList<IJednostkaZaleznaRow>(dane);
            bds.DataSource = temp;
        }

        /// <summary>
        /// Reads the items now in the binding source, so edits made by btnZmien_Click are included.
        /// </summary>
        public IJednostkaZaleznaRow[] GetData() {
            return bds.Cast<IJednostkaZaleznaRow>().ToArray();
        }

        /// <summary>
        /// Aktualnie wybrany wiersz
        /// </summary>
        public IJednostkaZaleznaRow WybranyWiersz {
            // Null when the binding source has no current item, for example with an empty list;
            // callers check for this.
            get {
                IJednostkaZaleznaRow row = null;
                if (bds.Current != null) {
                    row = (IJednostkaZaleznaRow)bds.Current;
                }
                return row;
            }
        }

        /// <summary>
        /// Pobiera wykaz bledow ze wszystkich wierszy jednostek zaleznych
        /// </summary>
        public string[] GetInvalidDataErrorDescription() {
            // One message is added per missing field per row, with no row index. For example, two
            // rows that each lack a name and a scope give four messages. Only the three text
            // fields are checked; the two percentage values are not. An empty array means every
            // row passed.
            List<string> result = new List<string>();
            foreach (var item in this.GetData()) {
                // Null and empty both count as missing; whitespace-only text passes.
                if (item.NazwaISiedziba == null || item.NazwaISiedziba.Length < 1) {
                    result.Add("Jednostka zależna zawiera błędy: nazwa jest wymagana");
                }
                if (item.PrzedmiotDzialanosci == null || item.PrzedmiotDzialanosci.Length < 1) {
                    result.Add("Jednostka zależna zawiera błędy: przedmiot działalności jest wymagany");
                }
                if (item.WzajemnePowiazaniaKapitalowe == null || item.WzajemnePowiazaniaKapitalowe.Length < 1) {
                    result.Add("Jednostka zależna zawiera błędy: opis powiązań kapitałowych jest wymagany");
                }
            }
            return result.ToArray();
        }
        #endregion

        #region Metody prywatne

        /// <summary>
        /// The view button depends only on a row being selected, so it stays usable in read-only
        /// mode.
        /// </summary>
        private void EnableDisableButtons() {
            var row = WybranyWiersz;
            btnDodaj.Enabled = !isReadOnlyMode;
            btnZmien.Enabled = !isReadOnlyMode && (row != null);
            btnUsun.Enabled = !isReadOnlyMode && (row != null);
            btnPokaz.Enabled = row != null;
        }
        #endregion

        #region Metody chronione
        protected virtual void OnDodaj(JednostkaZaleznaArgs args) {
            if (Dodaj != null) {
                Dodaj(this, args);
            }
        }

        protected virtual void OnUsun(JednostkaZaleznaArgs args) {
            if (Usun != null) {
                Usun(this, args);
            }
        }
        #endregion

        #region Obsluga zdarzen kontrolki
        private void btnDodaj_Click(object sender, EventArgs e) {
            // The using block disposes the dialog after it closes; Cancel raises nothing.
            using (FrmJednostkaZalezna frm = new FrmJednostkaZalezna()) {
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK) {
                    var arg = new JednostkaZaleznaArgs();
                    arg.NazwaISiedziba = frm.NazwaISiedziba;
                    arg.PrzedmiotDzialanosci = frm.PrzedmiotDzialanosci;
                    arg.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
                    arg.UdzialProcentowyWLiczbieGlosow = frm.UdzialProcentowyWLiczbieGlosow;
                    arg.WzajemnePowiazaniaKapitalowe = frm.WzajemnePowiazaniaKapitalowe;
                    OnDodaj(arg);
                }
            }
        }

        private void btnZmien_Click(object sender, EventArgs e) {
            // Buttons keep their default enabled state until the first current-row change, so this
            // guard covers a click with no selected row.
            if (WybranyWiersz != null) {
                using (FrmJednostkaZalezna frm = new FrmJednostkaZalezna()) {
                    frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
                    frm.PrzedmiotDzialanosci = WybranyWiersz.PrzedmiotDzialanosci;
                    frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
                    frm.UdzialProcentowyWLiczbieGlosow = WybranyWiersz.UdzialProcentowyWLiczbieGlosow;
                    frm.WzajemnePowiazaniaKapitalowe = WybranyWiersz.WzajemnePowiazaniaKapitalowe;
                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK) {
                        // Dialog values go straight into the row object, so no event is raised;
                        // each WybranyWiersz read returns the same current item.
                        WybranyWiersz.NazwaISiedziba = frm.NazwaISiedziba;
                        WybranyWiersz.PrzedmiotDzialanosci = frm.PrzedmiotDzialanosci;
                        WybranyWiersz.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
                        WybranyWiersz.UdzialProcentowyWLiczbieGlosow = frm.UdzialProcentowyWLiczbieGlosow;
                        WybranyWiersz.WzajemnePowiazaniaKapitalowe = frm.WzajemnePowiazaniaKapitalowe;
                        // Makes the grid re-read the edited item, so the changed values show at
                        // once.
                        this.bds.ResetCurrentItem();
                    }
                }
            }
        }

        private void btnPokaz_Click(object sender, EventArgs e) {
            if (WybranyWiersz != null) {
                using (FrmJednostkaZalezna frm = new FrmJednostkaZalezna()) {
                    frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
                    frm.PrzedmiotDzialanosci = WybranyWiersz.PrzedmiotDzialanosci;
                    frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
                    frm.UdzialProcentowyWLiczbieGlosow = WybranyWiersz.UdzialProcentowyWLiczbieGlosow;
                    frm.WzajemnePowiazaniaKapitalowe = WybranyWiersz.WzajemnePowiazaniaKapitalowe;
                    // The dialog opens with editing turned off, and its result is ignored.
                    frm.EditEnabled = false;
                    frm.ShowDialog(this.FindForm());
                }
            }
        }

        private void btnUsun_Click(object sender, EventArgs e) {
            // Because of the short-circuit, the confirmation box appears only when a row is
            // selected.
            if (WybranyWiersz != null && MessageBox.Show("Czy usunąć wybrany wiersz jednostki zależnej?", "Usuwanie jednostki zależnej", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                var args = new JednostkaZaleznaArgs();
                args.Obiekt = WybranyWiersz;
                OnUsun(args);
            }
        }

        #endregion

        #region IControlsReadOnlyNotify Members

        /// <summary>
        /// Only records the flag; Enabled states change at the next current-row change.
        /// </summary>
        public bool BeforeSetReadOnly() {
            isReadOnlyMode = true;
            return true;
        }

        /// <summary>
        /// Hides the add, edit and delete buttons and the separator, leaving only the view button.
        /// </summary>
        public void AfterReadOnly() {
            btnDodaj.Visible = false;
            btnUsun.Visible = false;
            btnZmien.Visible = false;
            sepPokazObjasnienie.Visible = false;
            return;
        }
        #endregion

        #region Obsluga zdarzen kontrolki
        private void bds_CurrentChanged(object sender, EventArgs e) {
            EnableDisableButtons();
        }
        #endregion

    }
}
