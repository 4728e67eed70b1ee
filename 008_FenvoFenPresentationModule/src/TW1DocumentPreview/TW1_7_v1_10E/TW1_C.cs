/*
 * Edits the list of claims. The upper part takes one claim at a time, its kind and legal basis
 * from the AktNormatywnySelectorControl and then its period and amount; 'Dodaj należność' appends
 * it to the naleznosci BindingList, which the read-only grid shows directly, so adding or removing
 * an item updates the grid without rebinding. GetData copies the list into the document's TW1 part
 * and SetData replaces the list's contents with the document's claims.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoFen.Forms.TW1_7.v1_10E;
using FenvoFen.Presentation.Module.AktNormatywnySelector;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Section C, the claims: each with its kind and legal basis picked from the lists, its period
    /// and amount.
    /// </summary>
    public class TW1_C : UserControl
    {
        private readonly AktNormatywnySelectorControl selector;
        private readonly DateTimePicker dtpOkresOd;
        private readonly DateTimePicker dtpOkresDo;
        private readonly NumericUpDown numKwota;
        private readonly DataGridView dgvNaleznosci;
        /// <summary>
        /// Single store of the claims for both the grid and GetData; it is cleared and refilled,
        /// never replaced, so the grid binding stays valid.
        /// </summary>
        private readonly BindingList<TTW1Naleznosc> naleznosci = new BindingList<TTW1Naleznosc>();

        public TW1_C()
        {
            selector = new AktNormatywnySelectorControl { Name = "selector", Location = new Point(3, 3) };
            Controls.Add(selector);
            // The fields start 6 pixels under the selector, whatever height it has.
            int y = selector.Bottom + 6;
            dtpOkresOd = SekcjaLayout.Add(this, "Okres od:", new DateTimePicker { Name = "dtpOkresOd", Format = DateTimePickerFormat.Short, Width = 120 }, ref y);
            dtpOkresDo = SekcjaLayout.Add(this, "Okres do:", new DateTimePicker { Name = "dtpOkresDo", Format = DateTimePickerFormat.Short, Width = 120 }, ref y);
            // Two decimal places up to 999999999999; the lower bound is NumericUpDown's default of
            // 0, so negative amounts cannot be entered.
            numKwota = SekcjaLayout.Add(this, "Kwota:", new NumericUpDown { Name = "numKwota", DecimalPlaces = 2, Maximum = 999999999999m, Width = 150 }, ref y);
            Button btnDodaj = new Button { Name = "btnDodaj", Text = "Dodaj należność", Location = new Point(SekcjaLayout.LabelWidth, y), Width = 150 };
            Button btnUsun = new Button { Name = "btnUsun", Text = "Usuń należność", Location = new Point(SekcjaLayout.LabelWidth + 156, y), Width = 150 };
            btnDodaj.Click += (s, e) => DodajNaleznosc();
            // The current row index is the list index, since the grid shows naleznosci in order;
            // with no current row nothing is removed.
            btnUsun.Click += (s, e) => { if (dgvNaleznosci.CurrentRow != null) naleznosci.RemoveAt(dgvNaleznosci.CurrentRow.Index); };
            Controls.Add(btnDodaj);
            Controls.Add(btnUsun);

            dgvNaleznosci = new DataGridView
            {
                Name = "dgvNaleznosci",
                Location = new Point(3, y + 30),
                Size = new Size(900, 250),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                AllowUserToAddRows = false,
                ReadOnly = true,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            // KodKlasyfikacji is stored with each claim but has no column.
            dgvNaleznosci.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "KodNaleznosci", HeaderText = "Kod", Width = 60 });
            dgvNaleznosci.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "RodzajNaleznosci", HeaderText = "Rodzaj należności", Width = 200 });
            dgvNaleznosci.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PodstawaPrawna", HeaderText = "Podstawa prawna", Width = 300 });
            dgvNaleznosci.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "OkresOd", HeaderText = "Okres od", Width = 80 });
            dgvNaleznosci.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "OkresDo", HeaderText = "Okres do", Width = 80 });
            dgvNaleznosci.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Kwota", HeaderText = "Kwota", Width = 100 });
            dgvNaleznosci.DataSource = naleznosci;
            Controls.Add(dgvNaleznosci);
        }

        public TDokument GetData(TDokument dokument)
        {
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new TTW1();
            // An empty list is written as null rather than an empty array.
            dokument.TrescDokumentu.Wniosek.TW1.Naleznosc = naleznosci.Count == 0 ? null : naleznosci.ToArray();
            return dokument;
        }

        public void SetData(TDokument dokument)
        {
            // Clearing first keeps the claims of a previously shown document out of the list.
            naleznosci.Clear();
            TTW1 tw1 = dokument.TrescDokumentu.Wniosek.TW1;
            if (tw1 != null && tw1.Naleznosc != null)
                foreach (TTW1Naleznosc naleznosc in tw1.Naleznosc)
                    naleznosci.Add(naleznosc);
        }

        /// <summary>
        /// Adds the claim picked in the lists; nothing is added until a legal basis is picked.
        /// </summary>
        private void DodajNaleznosc()
        {
            // Only the legal basis is checked; the kind and classification are read from the
            // selector on the same click.
            if (selector.SelectedAktNormatywny == null)
            {
                MessageBox.Show(FindForm(), "Wybierz rodzaj należności i jej podstawę prawną.", "Należność", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Date drops the time of day from both ends of the period; both dates are taken as
            // picked.
            naleznosci.Add(new TTW1Naleznosc
            {
                KodKlasyfikacji = selector.SelectedRodzajKlasyfikacji.Value,
                KodNaleznosci = selector.SelectedRodzajNaleznosci.Value,
                RodzajNaleznosci = selector.SelectedRodzajNaleznosci.Text,
                PodstawaPrawna = selector.SelectedAktNormatywny.Text,
                OkresOd = dtpOkresOd.Value.Date,
                OkresDo = dtpOkresDo.Value.Date,
                Kwota = numKwota.Value
            });
        }
    }
}
