/*
 * Lists explanations with their attachment names and lets the user add, remove or save an
 * attachment, but never changes the data itself: adding and removing only raise DodajObjasnienie
 * and UsunObjasnienie, and new rows show only after the owner passes data to SetData again. The
 * rows SetData received feed both the error check and the selection, through each item's Tag.
 * Read-only mode disables adding and removing, while the save button keeps whatever
 * ShowAttachmentButtonEnabled gave it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    /// <summary>
    /// Lista objaśnień informacji dodatkowej z załącznikami: dodanie, usunięcie, podgląd załącznika.
    /// Zmiany danych robi właściciel w obsłudze zdarzeń DodajObjasnienie i UsunObjasnienie.
    /// W trybie do odczytu lista zostaje dostępna, by można było zapisać załącznik wybranego objaśnienia.
    /// </summary>
    public class UcInformacjaDodatkowaZalaczniki : UserControl, eDeklaracje.Common.IControlsReadOnlyNotify
    {
        private readonly ListView lstObjasnienia = new ListView();
        private readonly TextBox txtObjasnienie = new TextBox();
        private readonly Button btnDodaj = new Button();
        private readonly Button btnUsun = new Button();
        private readonly Button btnPokazZalacznik = new Button();
        private readonly OpenFileDialog dlgZalacznik = new OpenFileDialog();
        /// <summary>
        /// The very list object passed to SetData, not a copy, so validation sees in-place changes
        /// the owner makes, while the ListView keeps showing the rows as they were when SetData
        /// ran.
        /// </summary>
        private List<IObjasnienieZalacznik> rows = new List<IObjasnienieZalacznik>();

        public event EventHandler<ObjasnienieArgs> DodajObjasnienie;
        public event EventHandler<ObjasnienieArgs> UsunObjasnienie;

        public UcInformacjaDodatkowaZalaczniki()
        {
            lstObjasnienia.View = View.Details;
            lstObjasnienia.FullRowSelect = true;
            lstObjasnienia.Columns.Add("Objaśnienie", 500);
            lstObjasnienia.Columns.Add("Załącznik", 250);
            lstObjasnienia.Dock = DockStyle.Fill;
            txtObjasnienie.Multiline = true;
            txtObjasnienie.Dock = DockStyle.Bottom;
            txtObjasnienie.Height = 60;
            btnDodaj.Text = "Dodaj objaśnienie...";
            btnUsun.Text = "Usuń objaśnienie";
            btnPokazZalacznik.Text = "Zapisz załącznik...";
            // Starts disabled; only the owner turns it on, through ShowAttachmentButtonEnabled.
            btnPokazZalacznik.Enabled = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            foreach (var b in new[] { btnDodaj, btnUsun, btnPokazZalacznik })
            {
                b.AutoSize = true;
                buttons.Controls.Add(b);
            }
            // The Fill list is added first so the two Bottom-docked parts claim their space before
            // it; the buttons, added last, end up lowest.
            Controls.Add(lstObjasnienia);
            Controls.Add(txtObjasnienie);
            Controls.Add(buttons);

            btnDodaj.Click += btnDodaj_Click;
            btnUsun.Click += btnUsun_Click;
            btnPokazZalacznik.Click += btnPokazZalacznik_Click;
        }

        /// <summary>
        /// Czy można zapisać załącznik wybranego objaśnienia do pliku.
        /// </summary>
        public bool ShowAttachmentButtonEnabled
        {
            get { return btnPokazZalacznik.Enabled; }
            set { btnPokazZalacznik.Enabled = value; }
        }

        public void SetData(List<IObjasnienieZalacznik> objasnienia)
        {
            // Null is treated as an empty list, which just clears the view.
            rows = objasnienia ?? new List<IObjasnienieZalacznik>();
            lstObjasnienia.Items.Clear();
            foreach (IObjasnienieZalacznik row in rows)
            {
                var item = new ListViewItem(row.Objasnienie ?? string.Empty);
                item.SubItems.Add(row.NazwaZalacznika ?? string.Empty);
                item.Tag = row;
                lstObjasnienia.Items.Add(item);
            }
        }

        /// <summary>
        /// Opisy błędów: objaśnienie bez treści i bez załącznika.
        /// </summary>
        public string[] GetInvalidDataErrorDescription(FormServiceBase formService)
        {
            var errors = new List<string>();
            for (int i = 0; i < rows.Count; i++)
            {
                // A row fails only when it has neither text nor attachment bytes, so an attachment
                // alone is enough; rows count from 1, e.g. an empty third row reports nr 3.
                if (string.IsNullOrEmpty(rows[i].Objasnienie) && rows[i].PlikZalacznika == null)
                    errors.Add("Informacja dodatkowa - objaśnienie nr " + (i + 1) + ": brak treści objaśnienia");
            }
            return errors.ToArray();
        }

        private IObjasnienieZalacznik Selected
        {
            // When several items are selected, the first one wins; null when none is.
            get { return lstObjasnienia.SelectedItems.Count > 0 ? (IObjasnienieZalacznik)lstObjasnienia.SelectedItems[0].Tag : null; }
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            var args = new ObjasnienieArgs { TrescOjbasnienia = txtObjasnienie.Text };
            // Cancelling the file dialog still raises the event, with text only and no attachment,
            // even when the text is empty.
            if (dlgZalacznik.ShowDialog(this) == DialogResult.OK)
            {
                args.NazwaPlikuZalacznika = Path.GetFileName(dlgZalacznik.FileName);
                // Reads the whole file into memory; an I/O error leaves the click handler before
                // the event is raised, and the typed text is kept.
                args.PlikZalacznika = File.ReadAllBytes(dlgZalacznik.FileName);
            }
            if (DodajObjasnienie != null)
                DodajObjasnienie(this, args);
            // Cleared even when no handler is attached.
            txtObjasnienie.Text = string.Empty;
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            IObjasnienieZalacznik row = Selected;
            // Does nothing without a selection or a handler; the handler gets the row object
            // itself to remove.
            if (row != null && UsunObjasnienie != null)
                UsunObjasnienie(this, new ObjasnienieArgs { Obiekt = row, TrescOjbasnienia = row.Objasnienie });
        }

        private void btnPokazZalacznik_Click(object sender, EventArgs e)
        {
            IObjasnienieZalacznik row = Selected;
            // A row without attachment bytes has nothing to save, so the click is ignored.
            if (row == null || row.PlikZalacznika == null)
                return;
            using (var dlg = new SaveFileDialog { FileName = row.NazwaZalacznika })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dlg.FileName, row.PlikZalacznika);
            }
        }

        /// <summary>
        /// Blokuje dodawanie i usuwanie objaśnień, a listę zostawia; reszty kontrolki AllControlsReadOnly nie rusza.
        /// </summary>
        public bool BeforeSetReadOnly()
        {
            txtObjasnienie.ReadOnly = true;
            btnDodaj.Enabled = false;
            btnUsun.Enabled = false;
            return false;
        }

        public void AfterReadOnly()
        {
        }
    }
}
