/*
 * Shows rows of IJednostkaPodporzadkowanaWylaczonaRow in a grid bound to bds, and lets the user
 * add, edit, view or delete them through a modal FrmJednostkaPodporzadkowanaWylaczona dialog.
 * SetData wraps the caller's list for binding, and GetData and GetInvalidDataErrorDescription read
 * it back. WybranyWiersz gives the row under the grid cursor. Editing writes straight into that
 * row object, but adding and deleting only raise the Dodaj and Usun events, so the list changes
 * only if a handler changes it. BeforeSetReadOnly and AfterReadOnly together block and hide the
 * editing buttons.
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
    public partial class UcJednostkiPodporzadkowaneWylaczone : UserControl, IControlsReadOnlyNotify
    {
        /// <summary>
        /// Set by BeforeSetReadOnly and never cleared here. It changes button states only when
        /// EnableDisableButtons next runs, which happens when the current row changes.
        /// </summary>
        private bool isReadOnlyMode = false;

        public UcJednostkiPodporzadkowaneWylaczone()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Usun is raised after confirmation, with the selected row in Obiekt. Dodaj carries the
        /// dialog's values. Neither event changes bds here.
        /// </summary>
        public event EventHandler<JednostkaPodporzadkowanaWylaczonaArgs> Usun;
        public event EventHandler<JednostkaPodporzadkowanaWylaczonaArgs> Dodaj;

        /// <summary>
        /// Until this is called, bds holds only the designer's type, which gives an empty list, so
        /// GetData returns an empty array.
        /// </summary>
        public void SetData(List<IJednostkaPodporzadkowanaWylaczonaRow> dane)
        {
            var listaWierszy = new ObjectBindingList<IJednostkaPodporzadkowanaWylaczonaRow>(dane);
            bds.DataSource = listaWierszy;
        }
        /// <summary>
        /// Reads the items through bds, so the result follows the list the grid shows. The cast
        /// throws if any item is not an IJednostkaPodporzadkowanaWylaczonaRow.
        /// </summary>
        public IJednostkaPodporzadkowanaWylaczonaRow[] GetData()
        {
            return bds.Cast<IJednostkaPodporzadkowanaWylaczonaRow>().ToArray();
        }
        /// <summary>
        /// Null when the list is empty or no row is current. Each read goes back to bds.Current.
        /// </summary>
        public IJednostkaPodporzadkowanaWylaczonaRow WybranyWiersz
        {
            get
            {
                IJednostkaPodporzadkowanaWylaczonaRow row = null;
                if (bds.Current != null)
                {
                    row = (IJednostkaPodporzadkowanaWylaczonaRow)bds.Current;
                }
                return row;
            }
        }

        /// <summary>
        /// Adds one message for each null or empty required field of each row. For example, three
        /// rows where one lacks both fields give two messages, and an empty list gives an empty
        /// array. The message text does not name the row.
        /// </summary>
        public string[] GetInvalidDataErrorDescription()
        {
            var errors = new List<string>();
            foreach (var item in GetData())
            {
                if (item.NazwaISiedziba == null || item.NazwaISiedziba.Length < 1)
                {
                    errors.Add("Jednostka podporządkowana wyłączona ze sprawozdania zawiera błędy: nazwa jest wymagana");
                }
                if (item.PodstawaPrawnaWylaczenia == null || item.PodstawaPrawnaWylaczenia.Length < 1)
                {
                    errors.Add("Jednostka podporządkowana wyłączona ze sprawozdania zawiera błędy: podstawa prawna wyłączenia jest wymagana");
                }
            }
            return errors.ToArray();
        }

        /// <summary>
        /// Adding needs only editable mode. Editing and deleting also need a current row. Viewing
        /// needs just a row, so btnPokaz stays enabled in read-only mode.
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
        /// Copying the delegate to a local keeps the null check and the call on the same subscriber
        /// list.
        /// </summary>
        protected virtual void OnDodaj(JednostkaPodporzadkowanaWylaczonaArgs args)
        {
            var handler = Dodaj;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        protected virtual void OnUsun(JednostkaPodporzadkowanaWylaczonaArgs args)
        {
            var handler = Usun;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// The using block disposes the dialog, because closing a form shown with ShowDialog does
        /// not dispose it. Any result other than OK raises nothing.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmJednostkaPodporzadkowanaWylaczona())
            {
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    var args = new JednostkaPodporzadkowanaWylaczonaArgs();
                    args.NazwaISiedziba = frm.NazwaISiedziba;
                    args.PodstawaPrawnaWylaczenia = frm.PodstawaPrawnaWylaczenia;
                    args.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
                    args.NazwyISiedzibyJednostekPodporzadkowanych = frm.NazwyISiedzibyJednostekPodporzadkowanych;
                    OnDodaj(args);
                }
            }
        }

        /// <summary>
        /// Values are copied into the dialog, and written back only on OK, so cancelling leaves the
        /// row unchanged.
        /// </summary>
        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (var frm = new FrmJednostkaPodporzadkowanaWylaczona())
                {
                    frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
                    frm.PodstawaPrawnaWylaczenia = WybranyWiersz.PodstawaPrawnaWylaczenia;
                    frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
                    frm.NazwyISiedzibyJednostekPodporzadkowanych = WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych;

                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        WybranyWiersz.NazwaISiedziba = frm.NazwaISiedziba;
                        WybranyWiersz.PodstawaPrawnaWylaczenia = frm.PodstawaPrawnaWylaczenia;
                        WybranyWiersz.UdzialProcentowyWKapitale = frm.UdzialProcentowyWKapitale;
                        WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych = frm.NazwyISiedzibyJednostekPodporzadkowanych;

                        // The row was changed in place. This raises a change for the current item
                        // so the grid redraws the edited values.
                        bds.ResetCurrentItem();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same dialog with EditEnabled off. Its result is ignored, so the row is never
        /// written back.
        /// </summary>
        private void btnPokaz_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (var frm = new FrmJednostkaPodporzadkowanaWylaczona())
                {
                    frm.NazwaISiedziba = WybranyWiersz.NazwaISiedziba;
                    frm.PodstawaPrawnaWylaczenia = WybranyWiersz.PodstawaPrawnaWylaczenia;
                    frm.UdzialProcentowyWKapitale = WybranyWiersz.UdzialProcentowyWKapitale;
                    frm.NazwyISiedzibyJednostekPodporzadkowanych = WybranyWiersz.NazwyISiedzibyJednostekPodporzadkowanych;

                    frm.EditEnabled = false;

                    frm.ShowDialog(this.FindForm());
                }
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so with no current row the confirmation box is never
        /// shown.
        /// </summary>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null && MessageBox.Show(
                "Czy usunąć wybrany wiersz jednostki innej niż podporządkowanej?",
                "Usuwanie jednostki",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                var args = new JednostkaPodporzadkowanaWylaczonaArgs();
                args.Obiekt = WybranyWiersz;
                OnUsun(args);
            }
        }

        /// <summary>
        /// Only sets the flag and returns true. Hiding the buttons happens in AfterReadOnly.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            isReadOnlyMode = true;
            return true;
        }

        /// <summary>
        /// btnPokaz stays visible, so rows can still be opened for viewing.
        /// </summary>
        public void AfterReadOnly()
        {
            btnDodaj.Visible = false;
            btnUsun.Visible = false;
            btnZmien.Visible = false;
            sepPokazObjasnienie.Visible = false;

        }

        /// <summary>
        /// Re-evaluates which buttons are enabled each time the current row changes.
        /// </summary>
        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            EnableDisableButtons();
        }
    }
}
