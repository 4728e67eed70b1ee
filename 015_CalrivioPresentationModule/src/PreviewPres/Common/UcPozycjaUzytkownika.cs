/*
 * Shows a list of user-defined rows in a grid through the BindingSource bds and manages them from
 * a toolbar. SetData loads the rows, GetData and GetInvalidDataErrorDescription read them back,
 * and WybranyWiersz reports the row under the cursor. Adding and deleting only collect input
 * through FrmPozycjaUzytkownika and raise DodajObjasnienie or UsunObjasnienie, so the host must
 * change the data. Editing writes straight into the selected row. Read-only mode comes from
 * IControlsReadOnlyNotify, and the current-row changes of bds drive which buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    /// <summary>
    /// Kontrolka zarządzająca pozycjami uszczegóławiającymi.
    /// </summary>
    public partial class UcPozycjaUzytkownika : UserControl, IControlsReadOnlyNotify
    {
        /// <summary>
        /// Set to true by BeforeSetReadOnly and read by EnableDisableButtons; nothing shown here
        /// sets it back to false.
        /// </summary>
        private Boolean isReadOnlyMode;

        public UcPozycjaUzytkownika()
        {
            InitializeComponent();
        }

        #region Publiczne

        /// <summary>
        /// Ustawienie danych do wyświetlenia.
        /// </summary>
        /// <param name="dane">Dane.</param>
        public void SetData(List<IPozycjaUzytkownikaRow> dane)
        {
            // The list is wrapped so the grid can bind to it; assigning a new DataSource replaces
            // whatever rows were bound before.
            ObjectBindingList<IPozycjaUzytkownikaRow> lista = new ObjectBindingList<IPozycjaUzytkownikaRow>(dane);

            bds.DataSource = lista;
        }

        /// <summary>
        /// Pobranie danych wyświetlanych w gridzie.
        /// </summary>
        /// <returns>Tablica obiektów.</returns>
        public IPozycjaUzytkownikaRow[] GetData()
        {
            // Enumerates bds in its current order and builds a new array on each call; with no
            // rows bound the array is empty.
            return bds.Cast<IPozycjaUzytkownikaRow>().ToArray(); ;
        }

        /// <summary>
        /// Pobranie aktualnie zaznaczonego wiersza objaśnienia.
        /// </summary>
        /// <value>Wiersz obiektu.</value>
        public IPozycjaUzytkownikaRow WybranyWiersz
        {
            get
            {
                IPozycjaUzytkownikaRow wiersz = null;
                // Current is null when no row is available, for example after binding an empty
                // list, so callers must handle a null result.
                if (bds.Current != null)
                {
                    wiersz = (IPozycjaUzytkownikaRow)bds.Current;
                }
                return wiersz;
            }
        }

        /// <summary>
        /// Zwraca tablicę opisów błędów w poszczególnych wierszach objaśnień.
        /// </summary>
        /// <returns>Opis błędów.</returns>
        public String[] GetInvalidDataErrorDescription()
        {
            List<string> errors = new List<string>();

            IPozycjaUzytkownikaRow[] lista = GetData();

            foreach (IPozycjaUzytkownikaRow itm in lista)
            {
                // A name that is null or shorter than two characters fails: "A" (length 1) adds a
                // message, "AB" passes. Every failing row adds the same text, so the array length
                // equals the number of bad rows.
                if (itm.NazwaPozycji == null ||  itm.NazwaPozycji.Length < 2)
                {
                    errors.Add("Informacja uszczegóławiająca zawiera błędy: nazwa informacji jest wymagana i musi zawierać przynajmniej 2 znaki");
                }
            }
            return errors.ToArray();
        }

        #endregion

        #region Wyłączanie/włączanie przycisków

        /// <summary>
        /// Metoda ustawia udostępnienie przycisków w toolbarze.
        /// </summary>
        private void EnableDisableButtons()
        {
            IPozycjaUzytkownikaRow wiersz = WybranyWiersz;

            // Adding depends only on the mode, while viewing needs just a selected row, so it
            // stays available in read-only mode.
            btnDodajObjasnienie.Enabled = !isReadOnlyMode;
            btnZmienObjasnienie.Enabled = !isReadOnlyMode && wiersz != null;
            btnUsun.Enabled = !isReadOnlyMode && wiersz != null;

            btnPokazObjasnienie.Enabled = wiersz != null;
        }

        #endregion

        #region Dodaj/Usun Objasnienie

        public event EventHandler<PozycjaUzytkownikaArgs> UsunObjasnienie;


        /// <summary>
        /// Wywołanie zdarzenia dodania rekordu.
        /// </summary>
        /// <param name="args">Objekt z danymi objaśnienia do dodania</param>
        protected virtual void OnDodajObjasnienie(PozycjaUzytkownikaArgs args)
        {
            // With no subscriber the request is dropped and nothing is added, because the control
            // never inserts rows itself.
            if (DodajObjasnienie != null)
            {
                DodajObjasnienie(this, args);
            }
        }

        public event EventHandler<PozycjaUzytkownikaArgs> DodajObjasnienie;

        /// <summary>
        /// Wywołanie zdarzenia usunięcia rekordu.
        /// </summary>
        /// <param name="args">Objekt z rekordem objaśnienia do usunięcia</param>
        protected virtual void OnUsunObjasnienie(PozycjaUzytkownikaArgs args)
        {
            if (UsunObjasnienie != null)
            {
                UsunObjasnienie(this, args);
            }
        }

        /// <summary>
        /// Dodanie objaśnienia.
        /// </summary>
        private void btnDodajObjasnienie_Click(object sender, EventArgs e)
        {
            // The dialog is modal, owned by the containing form, and disposed on leaving the using
            // block; a result other than OK discards the input.
            using (FrmPozycjaUzytkownika frm = new FrmPozycjaUzytkownika())
            {
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    PozycjaUzytkownikaArgs arg = new PozycjaUzytkownikaArgs();
                    arg.Nazwa = frm.Nazwa;
                    arg.Tresc = frm.Opis;

                    // powiadamiamy o dodaniu objasnienia
                    OnDodajObjasnienie(arg);
                }
            }
        }

        /// <summary>
        /// Modyfikacja objaśnienia.
        /// </summary>
        private void btnZmienObjasnienie_Click(object sender, EventArgs e)
        {
            // WybranyWiersz re-reads bds.Current on each access, so every use below refers to the
            // same row while the modal dialog is open.
            if (WybranyWiersz != null)
            {
                using (FrmPozycjaUzytkownika frm = new FrmPozycjaUzytkownika())
                {
                    frm.Nazwa = WybranyWiersz.NazwaPozycji;
                    frm.Opis = WybranyWiersz.Opis;

                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        WybranyWiersz.NazwaPozycji = frm.Nazwa;
                        WybranyWiersz.Opis = frm.Opis;

                        // The row object was changed directly rather than through the binding, so
                        // the grid is told to refresh the current item to show the new values.
                        bds.ResetCurrentItem();
                    }
                }
            }
        }

        /// <summary>
        /// Podgląd objaśnienia.
        /// </summary>
        private void btnPokazObjasnienie_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                using (FrmPozycjaUzytkownika frm = new FrmPozycjaUzytkownika())
                {
                    frm.Nazwa = WybranyWiersz.NazwaPozycji;
                    frm.Opis = WybranyWiersz.Opis;

                    // Opens the same dialog without editing; its result is ignored and nothing is
                    // written back.
                    frm.EditEnabled = false;
                    frm.ShowDialog(this.FindForm());
                }
            }
        }

        /// <summary>
        /// Usunięcie objaśnienia.
        /// </summary>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (WybranyWiersz != null)
            {
                // Only an OK confirmation raises the event; the handler receives the row in Obiekt
                // and must remove it from the data itself.
                if (MessageBox.Show("Czy usunąć wybrany wiersz objaśnienia?", "Usuwanie objaśnienie",
                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PozycjaUzytkownikaArgs arg = new PozycjaUzytkownikaArgs();
                    arg.Obiekt = WybranyWiersz;

                    // powiadamiamy o usunięciu objasnienia
                    OnUsunObjasnienie(arg);
                }
            }
        }

        #endregion

        #region IControlsReadOnlyNotify Members

        /// <summary>
        /// Only sets the flag and reports true; button Enabled states are not recalculated until
        /// the current row changes next.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            isReadOnlyMode = true;
            return true;
        }

        public void AfterReadOnly()
        {
            // The view button and its row stay visible, so rows can still be opened in read-only
            // mode.
            btnDodajObjasnienie.Visible = false;
            btnUsun.Visible = false;
            btnZmienObjasnienie.Visible = false;
            sepPokazObjasnienie.Visible = false;
        }

        #endregion

        #region Obsługa zdarzeń

        /// <summary>
        /// Wired to bds.CurrentChanged, so button states follow every change of the selected row.
        /// </summary>
        private void bds_CurrentChanged(object sender, System.EventArgs e)
        {
            EnableDisableButtons();
        }
        #endregion
    }
}
