/*
 * Shows a grid of units, each carrying its own additional information. Selecting a row loads that
 * unit's explanations and attachments and its income-tax rows into the two tab controls below the
 * grid. Adding and removing units are passed to subscribers as events. Renaming, and adding or
 * removing a unit's explanations, change the bound record in place. Validation and Excel export
 * move the binding position through every row so the child controls reload for each unit, then put
 * the position back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms.SFIN_JEDSKONIN_ZL_1;
using Calrivio.Forms;
using Calrivio.Presentation.Module.Properties;
using Calrivio.Presentation.Module.PreviewPres.Common;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_1
{
    public partial class UcJednostkaInformacjaDodatkowa : UserControl, IControlsReadOnlyNotify
    {
        /// <summary>
        /// Set only by BeforeSetReadOnly and never cleared here. Read by EnableDisableButtons,
        /// which runs on each change of the current row.
        /// </summary>
        private bool isReadOnlyMode = false;

        public UcJednostkaInformacjaDodatkowa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control never adds or removes units itself. These events hand the request to the
        /// subscriber, with Nazwa filled for Dodaj and Obiekt filled for Usun.
        /// </summary>
        public event EventHandler<JednostkaInformacjaDodatkowaArgs> Usun;
        public event EventHandler<JednostkaInformacjaDodatkowaArgs> Dodaj;
        
        public event EventHandler WybranyWierszChanged;

        public FormService2 FormService { get; set; }

        /// <summary>
        /// Replaces the whole bound list. The grid and the current row follow bds.
        /// </summary>
        public void SetData(List<IJednostkaInformacjaDodatkowa> dane)
        {
            var list = new ObjectBindingList<IJednostkaInformacjaDodatkowa>(dane);
            bds.DataSource = list;
        }
        
        /// <summary>
        /// Items are returned in binding order, which is the order used by the row indexes in the
        /// validation and export loops.
        /// </summary>
        public IJednostkaInformacjaDodatkowa[] GetData()
        {
           return bds.Cast<IJednostkaInformacjaDodatkowa>().ToArray();
        }

        /// <summary>
        /// Zaznaczona jednostka.
        /// </summary>
        public IJednostkaInformacjaDodatkowa WybranyWiersz
        {
            // Null when the list is empty or has no current row. Every caller below depends on
            // that to tell whether a unit is selected.
            get
            {
                IJednostkaInformacjaDodatkowa result = null;

                if (bds.Current != null)
                {
                    result = (IJednostkaInformacjaDodatkowa)bds.Current;
                }

                return result;
            }
        }

        public bool ShowAttachmentButtonEnabled
        {
            get { return ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled; }
            set { ucInformacjaDodatkowaZalaczniki1.ShowAttachmentButtonEnabled = value; }
        }

        /// <summary>
        /// An empty list gives one error. Otherwise each unit is made current in turn, so the child
        /// controls hold that unit's data when their errors are collected. Each child error gets
        /// the unit name, cut to 20 characters, as a suffix. A unit with an empty or null Nazwa
        /// adds its own error and the suffix "(jednostka: )".
        /// </summary>
        public string[] GetInvalidDataErrorDescription()
        {
            var errors = new List<string>();
            var data = GetData();

            if (data.Length == 0) // pierwszy zawsze musi być (zgodnie z ustaleniami, standardowa pozycja)
            {
                errors.Add("Nie dodano informacji dodatkowej dla żadnej jednostki. Informacja dodatkowa jest wymagana.");
            }
            else
            {
                // Remembered so the user's selection is the same after validation as before it.
                var currentPosition = bds.Position;
                for (int i = 0; i < data.Length; i++)
                {
                    var item = data[i];

                    string jednostkaDescription;
                    if (item.Nazwa == null || item.Nazwa.Length < 1)
                    {
                        errors.Add("Informacje dodatkowe jednostki zawierają błędy: nazwa jest wymagana");
                        jednostkaDescription = "";
                    }
                    else
                        jednostkaDescription = eDeklaracje.Common.Tools.TruncateString(item.Nazwa, 20);

                    // Moving the position raises CurrentChanged. That reloads both child controls
                    // with row i, and their GetInvalidDataErrorDescription reads what they
                    // currently show.
                    bds.Position = i;
                    errors.AddRange(ucInformacjaDodatkowaZalaczniki1.GetInvalidDataErrorDescription(FormService)
                        .Select(s => s + " (jednostka: " + jednostkaDescription + ")").ToArray());
                    errors.AddRange(ucGirdInformacjaDodatkowa1.GetInvalidDataErrorDescription()
                        .Select(s => s + " (jednostka: " + jednostkaDescription + ")").ToArray());
                }
                bds.Position = currentPosition;
            }
            return errors.ToArray();
        }

        /// <summary>
        /// Writes one sheet per unit into the same file. The income-tax grid only exports its
        /// current contents, so each row is made current first. For a unit named "Oddział A" the
        /// sheet is "Inf. o pod. Oddział A". The original position is restored afterwards.
        /// </summary>
        public void SaveToExcel(string fileName)
        {
            var currentPosition = bds.Position;
            for (int i = 0; i < bds.Count; i++)
            {
                bds.Position = i;
                ucGirdInformacjaDodatkowa1.ExcelSheetName = "Inf. o pod. " + WybranyWiersz.Nazwa;
                ucGirdInformacjaDodatkowa1.SaveToExcel(fileName);
            }
            bds.Position = currentPosition;
        }

        /// <summary>
        /// Adding needs only edit mode. Changing and deleting also need a selected unit. Showing
        /// needs only a selection, so it stays usable in read-only mode.
        /// </summary>
        private void EnableDisableButtons()
        {
            var currentRecord = WybranyWiersz;

            btnDodaj.Enabled = !isReadOnlyMode;
            btnZmien.Enabled = !isReadOnlyMode && currentRecord != null;
            btnUsun.Enabled = !isReadOnlyMode && currentRecord != null;

            btnPokaz.Enabled = currentRecord != null;
        }

        /// <summary>
        /// Odświeżenie pozycji "Informacje dodatkowe" na zakładce "Informacje dodatkowe - objaśnienia i załączniki"
        /// </summary>
        private void RefreshInformacjaDodatkowaObjasnieniaWybranejJednostki()
        {
            // InformacjaDodatkowa is held as an array and cast to object[] for the service. With
            // no selection the tab is cleared with an empty list.
            var currentRecord = WybranyWiersz;
            if (currentRecord != null)
            {
                var informacjeDodatkoweObjasnienia = FormService.GetObjectAsInformacjaDodatkowaObjasnieniaRows
                    ((object[])currentRecord.InformacjaDodatkowa);
                ucInformacjaDodatkowaZalaczniki1.SetData(informacjeDodatkoweObjasnienia);
            }
            else
                ucInformacjaDodatkowaZalaczniki1.SetData(new List<IObjasnienieZalacznik>());
        }

        /// <summary>
        /// Odświeżenie pozycji "informacji o podatku" na zakładce "Podatek dochodowy"
        /// </summary>
        private void RefreshInformacjeOPodatkuWybranejJednostki()
        {
            var currentRecord = WybranyWiersz;
            if (currentRecord != null)
            {
                // InformacjaOPodatku is cast to the tax-information type before conversion to grid
                // rows. With no selection the grid is cleared.
                var informacjeOPodatku = FormService.GetInformacjaDodatkowaAsRows((TInformacjaDodatkowaDotyczacaPodatkuDochodowego)currentRecord.InformacjaOPodatku);
                ucGirdInformacjaDodatkowa1.SetData(informacjeOPodatku);
            }
            else
                ucGirdInformacjaDodatkowa1.SetData(new List<IInformacjaDodatkowaRow>());
        }

        protected virtual void OnDodaj(JednostkaInformacjaDodatkowaArgs args)
        {
            if (Dodaj != null)
                Dodaj(this, args);
        }

        protected virtual void OnUsun(JednostkaInformacjaDodatkowaArgs args)
        {
            if (Usun != null)
                Usun(this, args);
        }

        /// <summary>
        /// The child controls are refreshed before subscribers are notified, so a handler sees the
        /// new unit's data already loaded in them.
        /// </summary>
        protected virtual void OnWybranyWierszChanged(EventArgs args)
        {
            RefreshInformacjaDodatkowaObjasnieniaWybranejJednostki();
            RefreshInformacjeOPodatkuWybranejJednostki();
            if (WybranyWierszChanged != null)
                WybranyWierszChanged(this, args);
        }
        
        /// <summary>
        /// The dialog only collects a name. The new unit itself has to come from the Dodaj
        /// subscriber.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmJednostkaInformacjaDodatkowa())
            {
                if (frm.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    var args = new JednostkaInformacjaDodatkowaArgs();
                    args.Nazwa = frm.Nazwa;
                    OnDodaj(args);
                }
            }
        }

        /// <summary>
        /// The name is written straight to the bound record. ResetCurrentItem makes the grid redraw
        /// that row, because the edit does not go through the binding.
        /// </summary>
        private void btnZmien_Click(object sender, EventArgs e)
        {
            var currentRecord = WybranyWiersz;
            if (currentRecord != null)
            {
                using (var frm = new FrmJednostkaInformacjaDodatkowa())
                {
                    frm.Nazwa = currentRecord.Nazwa;
                    if (frm.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        currentRecord.Nazwa = frm.Nazwa;
                        bds.ResetCurrentItem();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the same dialog with editing off. The dialog result is ignored.
        /// </summary>
        private void btnPokaz_Click(object sender, EventArgs e)
        {
            var currentRecord = WybranyWiersz;
            if (currentRecord != null)
            {
                using (var frm = new FrmJednostkaInformacjaDodatkowa())
                {
                    frm.Nazwa = currentRecord.Nazwa;
                    frm.EditEnabled = false;
                    frm.ShowDialog(FindForm());
                }
            }
        }

        /// <summary>
        /// Removal is raised only after the user confirms with OK, and it carries the selected
        /// record.
        /// </summary>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            var currentRecord = WybranyWiersz;
            if (currentRecord != null)
            {
                if (MessageBox.Show("Czy usunąć informacje dodatkowe i informacje o podatku dla wybranej jednostki?", "Usuwanie informacji dodatkowej jednostki",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    var args = new JednostkaInformacjaDodatkowaArgs();
                    args.Obiekt = currentRecord;
                    OnUsun(args);
                }
            }
        }

        /// <summary>
        /// Appends one entry by growing the record's array. A null array becomes a one-element
        /// array, and an array of 2 is resized to 3 with the new entry at index 2. The attachment
        /// is created only when file content is given.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_DodajObjasnienie(object sender, ObjasnienieArgs e)
        {
            var currentRecord = WybranyWiersz;

            var objasnienia = (TInformacjaDodatkowa[])currentRecord.InformacjaDodatkowa;

            if (objasnienia == null)
                objasnienia = new TInformacjaDodatkowa[1];
            else
                Array.Resize(ref objasnienia, objasnienia.Length + 1);

            var info = new TInformacjaDodatkowa();
            info.Opis = e.TrescOjbasnienia;
            if (e.PlikZalacznika != null)
            {
                info.Plik = new TZalacznik();
                info.Plik.Zawartosc = e.PlikZalacznika;
                info.Plik.Nazwa = e.NazwaPlikuZalacznika;
            }

            objasnienia[objasnienia.Length - 1] = info;

            // Array.Resize makes a new array, so it has to be assigned back to the record.
            currentRecord.InformacjaDodatkowa = objasnienia;

            RefreshInformacjaDodatkowaObjasnieniaWybranejJednostki();
        }

        /// <summary>
        /// Finds the entry by Equals against the explanation's data object. It then builds an array
        /// one shorter from the parts before and after that entry. Example: length 3 and index 1
        /// copies element 0 to 0 and element 2 to 1. If the entry is not found the array is left
        /// unchanged, but the tab is still refreshed.
        /// </summary>
        private void ucInformacjaDodatkowaZalaczniki1_UsunObjasnienie(object sender, ObjasnienieArgs e)
        {
            var currentRecord = WybranyWiersz;
            var objasnienia = ((TInformacjaDodatkowa[])currentRecord.InformacjaDodatkowa);
            int itemIndex = Array.IndexOf<object>(objasnienia, e.Obiekt.ObiektDanych);

            if (itemIndex >= 0)
            {
                TInformacjaDodatkowa[] newObjesttTable = new TInformacjaDodatkowa[objasnienia.Length - 1];
                Array.Copy(objasnienia, 0, newObjesttTable, 0, itemIndex);
                Array.Copy(objasnienia, itemIndex + 1, newObjesttTable, itemIndex, objasnienia.Length - itemIndex - 1);
            
                currentRecord.InformacjaDodatkowa = newObjesttTable;
            }

            RefreshInformacjaDodatkowaObjasnieniaWybranejJednostki();
        }

        #region IControlsReadOnlyNotify Members

        /// <summary>
        /// Only records the mode. The buttons' Enabled state is recomputed on the next change of
        /// the current row.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            isReadOnlyMode = true;
            return true;
        }

        /// <summary>
        /// Hides the editing buttons and their separator. The show button stays for viewing.
        /// </summary>
        public void AfterReadOnly()
        {
            btnDodaj.Visible = false;
            btnUsun.Visible = false;
            btnZmien.Visible = false;
            sepPokazObjasnienie.Visible = false;
        }

        #endregion

        /// <summary>
        /// Button states are updated before the details are refreshed and subscribers are told of
        /// the new row.
        /// </summary>
        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            EnableDisableButtons();
            OnWybranyWierszChanged(EventArgs.Empty);
        }
    }
}
