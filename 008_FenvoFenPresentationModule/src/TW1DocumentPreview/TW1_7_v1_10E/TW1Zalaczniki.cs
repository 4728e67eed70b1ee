/*
 * Lets the user attach files to the writ and edit their descriptions in a grid. The zalaczniki
 * property is the single store: its setter binds the grid to a fresh BindingList, its getter reads
 * that list back, and adding or removing builds a new array and assigns it, which rebinds the
 * grid. GetData and SetData move the array between the property and the document's TW1 part,
 * creating that part on write when it is absent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenvoFen.Forms.TW1_7.v1_10E;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Attachments of the writ: files kept in the document as Base64.
    /// </summary>
    public class TW1Zalaczniki : UserControl
    {
        private readonly DataGridView dgvZalaczniki;

        public TW1Zalaczniki()
        {
            Button btnDodaj = new Button { Name = "btnDodaj", Text = "Dodaj załącznik...", Location = new Point(3, 3), Width = 150 };
            Button btnUsun = new Button { Name = "btnUsun", Text = "Usuń załącznik", Location = new Point(159, 3), Width = 150 };
            btnDodaj.Click += (s, e) => DodajZalacznik();
            btnUsun.Click += (s, e) => UsunZalacznik();
            dgvZalaczniki = new DataGridView
            {
                Name = "dgvZalaczniki",
                Location = new Point(3, 32),
                Size = new Size(900, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                AllowUserToAddRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            // Only the description column is editable; the file name and the Base64 data stay
            // fixed once added.
            dgvZalaczniki.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "nazwaPliku", HeaderText = "Plik", Width = 250, ReadOnly = true });
            dgvZalaczniki.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "OpisZalacznika", HeaderText = "Opis", Width = 500 });
            Controls.Add(btnDodaj);
            Controls.Add(btnUsun);
            Controls.Add(dgvZalaczniki);
        }

        /// <summary>
        /// The attachments shown; null for none.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ZalacznikTyp[] zalaczniki
        {
            get
            {
                BindingList<ZalacznikTyp> list = dgvZalaczniki.DataSource as BindingList<ZalacznikTyp>;
                // An empty list reads as null, so a writ with no attachments stores null rather
                // than an empty array.
                return list == null || list.Count == 0 ? null : list.ToArray();
            }
            set
            {
                // Null becomes an empty list so the grid is always bound to a BindingList, which
                // the getter depends on.
                dgvZalaczniki.DataSource = new BindingList<ZalacznikTyp>(value == null ? new ZalacznikTyp[0].ToList() : value.ToList());
            }
        }

        public TDokument GetData(TDokument dokument)
        {
            if (dokument.TrescDokumentu.Wniosek.TW1 == null)
                dokument.TrescDokumentu.Wniosek.TW1 = new TTW1();
            dokument.TrescDokumentu.Wniosek.TW1.Zalaczniki = zalaczniki;
            return dokument;
        }

        public void SetData(TDokument dokument)
        {
            zalaczniki = dokument.TrescDokumentu.Wniosek.TW1 == null ? null : dokument.TrescDokumentu.Wniosek.TW1.Zalaczniki;
        }

        private void DodajZalacznik(string path)
        {
            // The file is read whole and Base64-encoded at once; example: a path ending in
            // umowa.pdf gives the name 'umowa.pdf' and the default description 'umowa'.
            ZalacznikTyp[] current = zalaczniki ?? new ZalacznikTyp[0];
            zalaczniki = current.Concat(new[]
            {
                new ZalacznikTyp
                {
                    nazwaPliku = Path.GetFileName(path),
                    kodowanie = ZalacznikKodowanieTyp.base64,
                    DaneZalacznika = Convert.ToBase64String(File.ReadAllBytes(path)),
                    OpisZalacznika = Path.GetFileNameWithoutExtension(path)
                }
            }).ToArray();
        }

        private void DodajZalacznik()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { CheckFileExists = true })
            {
                // FindForm supplies the dialog's owner; cancelling adds nothing.
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    DodajZalacznik(dialog.FileName);
            }
        }

        private void UsunZalacznik()
        {
            if (dgvZalaczniki.CurrentRow == null)
                return;
            // The grid row index equals the array index because the grid shows the bound list in
            // order; example: with three files and row 1 current, files 0 and 2 remain.
            int index = dgvZalaczniki.CurrentRow.Index;
            zalaczniki = zalaczniki.Where((z, i) => i != index).ToArray();
        }
    }
}
