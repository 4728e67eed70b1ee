/*
 * Lists a related unit's reporting-period rows in a grid bound through the BindingSource bds. Its
 * add, change, delete and view buttons each open FrmJednostkaPowiazanaOkresSF as a modal dialog.
 * Adding and deleting do not touch the list here: the dialog values are packed into
 * JednostkaPowiazanaOkresSFArgs and raised as Dodaj or Usun, so rows appear or vanish only if a
 * subscriber changes the data. Changing a row edits the selected row object in place. Read-only
 * mode comes through IControlsReadOnlyNotify, where BeforeSetReadOnly sets the flag and
 * AfterReadOnly hides the editing buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;

using eDeklaracje.Common;
using Calrivio.Forms;
using Calrivio.Presentation.Module.Properties;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    [SuppressMessage(
         "Microsoft.Maintainability", 
         "CA1506:AvoidExcessiveClassCoupling", 
         Justification = "Generated code."
         )]
    public partial class UcJednostkiPowiazanaOkresSF : UserControl, IControlsReadOnlyNotify
    {
        /// <summary>
        /// Set by BeforeSetReadOnly and never cleared here; EnableDisableButtons reads it to keep
        /// add, change and delete disabled.
        /// </summary>
        private bool isReadOnlyMode = false;

        /// <summary>
        /// Raised only after the user confirms deletion; the args carry the selected row in Obiekt.
        /// </summary>
        public event EventHandler<JednostkaPowiazanaOkresSFArgs> Usun;
        public event EventHandler<JednostkaPowiazanaOkresSFArgs> Dodaj;


        public UcJednostkiPowiazanaOkresSF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wraps the given list in an ObjectBindingList and makes it the grid's source, replacing
        /// whatever was shown before.
        /// </summary>
        public void SetData(List<IJednostkaPowiazanaOkresSFRow> dane)
        {
            var data =
                new ObjectBindingList<IJednostkaPowiazanaOkresSFRow>(dane);

            bds.DataSource = data;
        }

        public IJednostkaPowiazanaOkresSFRow[] GetData()
        {
            // Rows come back in BindingSource order, and the array is empty when there are no
            // rows.
            return bds.Cast<IJednostkaPowiazanaOkresSFRow>().ToArray();
        }

        /// <summary>
        ///  Zwraca zaznaczony obiekt
        /// </summary>
        /// <returns>Zaznaczony obiekt na liście</returns>
        public IJednostkaPowiazanaOkresSFRow WybranyWiersz
        {
            get
            {
                IJednostkaPowiazanaOkresSFRow wybranyPodmiot = null;
                // Current is null when the source has no rows, so callers get null rather than an
                // exception and must check for it.
                if (bds.Current != null)
                {
                    wybranyPodmiot = (IJednostkaPowiazanaOkresSFRow)bds.Current;
                }
                return wybranyPodmiot;
            }
        }

        public string[] GetInvalidDataErrorDescription()
        {
            List<string> blad = new List<string>();
            IJednostkaPowiazanaOkresSFRow[] dane = this.GetData();
            // The foreach casts each row to IJednostkaPowiazanaCzasTrwaniaRow to read
            // NazwaISiedziba.
            foreach (IJednostkaPowiazanaCzasTrwaniaRow jednPow in dane)
            {
                // Each row with a null or empty name adds one message, so three rows of which two
                // lack a name yield two identical strings; an empty array means every row passed.
                if ( (jednPow.NazwaISiedziba == null) || (jednPow.NazwaISiedziba.Length < 1))
                {
                    blad.Add("Jednostka powiązana zawiera błędy: nazwa jest wymagana");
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
            IJednostkaPowiazanaOkresSFRow wybrany = this.WybranyWiersz;

            // Adding needs no selection, while change and delete also need a current row; viewing
            // stays available in read-only mode as long as a row is selected.
            btnDodaj.Enabled = !isReadOnlyMode;
            btnZmien.Enabled = (!isReadOnlyMode && wybrany != null);
            btnUsun.Enabled = (!isReadOnlyMode && wybrany != null);
            btnPokaz.Enabled = wybrany != null;
        }

        protected virtual void OnDodaj(JednostkaPowiazanaOkresSFArgs args)
        {
            // With no subscriber the event is not raised and the dialog input is discarded.
            if (Dodaj != null)
            {
                Dodaj(this, args);
            }
        }

        protected virtual void OnUsun(JednostkaPowiazanaOkresSFArgs args)
        {
            if (Usun != null)
            {
                Usun(this, args);
            }
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            using (FrmJednostkaPowiazanaOkresSF formMemu = new FrmJednostkaPowiazanaOkresSF())
            {
                // Both dates start at today's date before the dialog opens.
                formMemu.DataOdInna = DateTime.Today;
                formMemu.DataDoInna = DateTime.Today;
                // Passing the owning form makes the dialog modal to it; anything but OK leaves
                // everything unchanged.
                if (formMemu.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    JednostkaPowiazanaOkresSFArgs dodawany = new JednostkaPowiazanaOkresSFArgs();
                    dodawany.NazwaISiedziba = formMemu.NazwaISiedziba;
                    dodawany.DataOdInna = formMemu.DataOdInna;
                    dodawany.DataDoInna = formMemu.DataDoInna;
                    OnDodaj(dodawany);
                }
            }
        }

        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaOkresSF formMemu = new FrmJednostkaPowiazanaOkresSF())
                {
                    formMemu.NazwaISiedziba = this.WybranyWiersz.NazwaISiedziba;
                    formMemu.DataOdInna = this.WybranyWiersz.DataOdInna;
                    formMemu.DataDoInna = this.WybranyWiersz.DataDoInna;

                    if (formMemu.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        // The selected row object is written to directly, so the change lands in
                        // the bound list without raising Dodaj or Usun.
                        this.WybranyWiersz.NazwaISiedziba = formMemu.NazwaISiedziba;
                        this.WybranyWiersz.DataOdInna = formMemu.DataOdInna;
                        this.WybranyWiersz.DataDoInna = formMemu.DataDoInna;
                        // ResetCurrentItem makes the grid re-read the edited row so the new values
                        // are shown.
                        bds.ResetCurrentItem();
                    }
                }
            }
        }

        private void btnPokaz_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                using (FrmJednostkaPowiazanaOkresSF formMemu = new FrmJednostkaPowiazanaOkresSF())
                {
                    formMemu.NazwaISiedziba = this.WybranyWiersz.NazwaISiedziba;
                    formMemu.DataOdInna = this.WybranyWiersz.DataOdInna;
                    formMemu.DataDoInna = this.WybranyWiersz.DataDoInna;
                    // Same dialog with editing switched off; its result is ignored and nothing is
                    // written back.
                    formMemu.EditEnabled = false;
                    formMemu.ShowDialog(this.FindForm());
                }
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (this.WybranyWiersz != null)
            {
                // Nothing is raised unless the user picks OK in the confirmation box.
                if (MessageBox.Show("Czy usunąć wybrany wiersz specyficznego okresu sprawozdania finansowego jednostki powiązanej?", "Usuwanie okresu sprawozdania finansowego jednostki powiązanej", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    JednostkaPowiazanaOkresSFArgs usowany = new JednostkaPowiazanaOkresSFArgs();
                    // Obiekt lets a subscriber find the exact row to remove; the other fields are
                    // copies of its values.
                    usowany.Obiekt = this.WybranyWiersz;
                    usowany.NazwaISiedziba = this.WybranyWiersz.NazwaISiedziba;
                    usowany.DataOdInna = this.WybranyWiersz.DataOdInna;
                    usowany.DataDoInna = this.WybranyWiersz.DataDoInna;
                    OnUsun(usowany);
                }
            }
        }

        #region IControlsReadOnlyNotify Members

        public bool BeforeSetReadOnly()
        {
            isReadOnlyMode = true;
            // The flag reaches the buttons only when EnableDisableButtons next runs on a selection
            // change.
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
            // Keeps button states in step with the selection each time the current row changes.
            EnableDisableButtons();
        }
    }
}
