/*
 * WinForms view of the module. It holds a folder tree, a grid of statement summaries, a toolbar of
 * command buttons and a save-file dialog; every button click and folder choice calls the attached
 * presenter. The presenter pushes data back through SetFinancialStatements, SetFolderCounts and
 * SetButtons. While the grid is rebound, the loading flag mutes the grid's selection event, so the
 * presenter refreshes the selection itself. IntsallInContainer moves the toolbar buttons and the
 * main panel into a host container instead of this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Presentation.Module.Properties;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module
{
    /// <summary>
    /// Widok modułu sprawozdań finansowych. W oknie głównym pasek narzędzi i panel są przenoszone
    /// do kontenera modułów (IntsallInContainer).
    /// </summary>
    public class MainViewFinancialStatement : Form, IMainViewFinancialStatement
    {
        private IMainPresenterFinancialStatement presenter;
        private readonly Panel pnlMain = new Panel();
        private readonly TreeView tvFolders = new TreeView();
        private readonly DataGridView dgvStatements = new DataGridView();
        private readonly ToolStrip tsMenu = new ToolStrip();
        private readonly SaveFileDialog dlgSave = new SaveFileDialog();
        private readonly ToolStripButton btnNew, btnImport, btnShow, btnSign, btnPrint, btnSave, btnSend, btnRename,
            btnArchive, btnImported, btnBin, btnRestore, btnDelete;
        /// <summary>
        /// Snapshot of the toolbar buttons, kept so they can be moved to the container's toolbar
        /// after tsMenu is cleared.
        /// </summary>
        private ToolStripItem[] menuToolStripItems;
        /// <summary>
        /// True while the grid is being rebound; selection events are ignored then.
        /// </summary>
        private bool loading;

        public MainViewFinancialStatement()
        {
            Text = "Sprawozdania finansowe";
            ClientSize = new Size(1000, 600);

            // Each handler calls the presenter, so a presenter must be attached before any button
            // is clicked.
            btnNew = AddButton("Nowe", Resources.DodajSprawe, (s, e) => presenter.NewFinancialStatement());
            btnImport = AddButton("Importuj", Resources.epImport, (s, e) => presenter.ImportFinancialStatements());
            btnShow = AddButton("Pokaż", Resources.epPokazDeklaracje, (s, e) => presenter.ShowFinancialStatement());
            btnSign = AddButton("Podpisy", Resources.epPodpisane16_3, (s, e) => presenter.ShowSignatures());
            btnPrint = AddButton("Drukuj", Resources.epDrukuj, (s, e) => presenter.PrintFinancialStatements());
            btnSave = AddButton("Zapisz plik", Resources.excel, (s, e) => presenter.SaveFinancialStatementFile());
            btnSend = AddButton("Wyślij", Resources.epImport, (s, e) => presenter.SendFinancialStatement());
            btnRename = AddButton("Zmień nazwę", Resources.EdycjaSprawy, (s, e) => presenter.RenameFinancialStatement());
            btnArchive = AddButton("Do archiwum", Resources.EdycjaSprawy, (s, e) => presenter.MoveToArchive());
            btnImported = AddButton("Do wprowadzonych", Resources.EdycjaSprawy, (s, e) => presenter.MoveToImported());
            btnBin = AddButton("Do kosza", Resources.Usun, (s, e) => presenter.MoveToBin());
            btnRestore = AddButton("Przywróć", Resources.EdycjaSprawy, (s, e) => presenter.RestoreFromBin());
            btnDelete = AddButton("Usuń", Resources.Usun, (s, e) => presenter.Delete());
            // Taken after every button has been added, so the snapshot holds all thirteen.
            menuToolStripItems = tsMenu.Items.Cast<ToolStripItem>().ToArray();

            // The root is tagged FSDeclarations, and its eight children are the folders in fixed
            // order.
            TreeNode root = new TreeNode { Tag = Folder.FSDeclarations };
            foreach (Folder folder in new[] { Folder.Current, Folder.Imported, Folder.Signed, Folder.Sent, Folder.Confirmed, Folder.Error, Folder.Archive, Folder.Bin })
                root.Nodes.Add(new TreeNode { Tag = folder });
            tvFolders.Nodes.Add(root);
            // Gives every node its name with no counts, until the presenter sends real counts.
            SetFolderCounts(new Dictionary<Folder, int>());
            root.Expand();
            tvFolders.Dock = DockStyle.Left;
            tvFolders.Width = 230;
            // Keeps the current folder highlighted while the tree does not have focus.
            tvFolders.HideSelection = false;
            tvFolders.AfterSelect += tvFolders_AfterSelect;

            dgvStatements.Dock = DockStyle.Fill;
            dgvStatements.ReadOnly = true;
            dgvStatements.AllowUserToAddRows = false;
            dgvStatements.AllowUserToDeleteRows = false;
            dgvStatements.RowHeadersVisible = false;
            dgvStatements.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Only the six columns below are shown, bound by property name to
            // FinancialStatementSummary.
            dgvStatements.AutoGenerateColumns = false;
            AddColumn("CustomName", "Nazwa", 260);
            AddColumn("FormCode", "Formularz", 150);
            AddColumn("NIP", "NIP", 100);
            AddColumn("ImportDate", "Data importu", 120);
            AddColumn("SignDate", "Data podpisu", 120);
            AddColumn("SignerFullName", "Podpisał", 200);
            dgvStatements.SelectionChanged += (s, e) =>
            {
                // Ignored during rebinding and before a presenter is attached.
                if (!loading && presenter != null)
                    presenter.SelectionChanged();
            };
            dgvStatements.CellDoubleClick += (s, e) =>
            {
                // RowIndex is -1 for the header, so only a data row opens a preview.
                if (e.RowIndex >= 0)
                    presenter.ShowFinancialStatement();
            };

            // Fill controls are added before the edge-docked ones, so WinForms docks the tree and
            // the toolbar first and the fill control takes the space left.
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(dgvStatements);
            pnlMain.Controls.Add(tvFolders);
            Controls.Add(pnlMain);
            Controls.Add(tsMenu);

            dlgSave.Filter = "Pliki XML (*.xml)|*.xml";
        }

        private ToolStripButton AddButton(string text, Image image, EventHandler click)
        {
            var button = new ToolStripButton(text, image, click) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            tsMenu.Items.Add(button);
            return button;
        }

        private void AddColumn(string property, string header, int width)
        {
            dgvStatements.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Width = width });
        }

        private void tvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Choosing the root node shows the Current folder.
            if (presenter == null || e.Node.Tag == null)
                return;
            Folder folder = (Folder)e.Node.Tag;
            presenter.ChangeCurrentFolder(folder == Folder.FSDeclarations ? Folder.Current : folder);
        }

        public IWin32Window WindowHandle
        {
            get { return this; }
        }

        /// <summary>
        /// Ids of the selected rows whose bound item is a summary, in the grid's SelectedRows
        /// order.
        /// </summary>
        public List<int> SelectedIds
        {
            get
            {
                return dgvStatements.SelectedRows.Cast<DataGridViewRow>()
                    .Select(r => r.DataBoundItem as FinancialStatementSummary)
                    .Where(s => s != null).Select(s => s.Id).ToList();
            }
        }

        public void AttachPresenter(IMainPresenterFinancialStatement presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Clears this form's toolbar and puts the snapshotted buttons on the container's toolbar.
        /// The main panel becomes the container's module content.
        /// </summary>
        public void IntsallInContainer(IModuleContainer container)
        {
            tsMenu.Items.Clear();
            container.ToolStrip.Items.AddRange(menuToolStripItems);
            container.SetModuleContent(pnlMain);
        }

        public void SetFinancialStatements(List<FinancialStatementSummary> statements, Folder folder)
        {
            loading = true;
            try
            {
                // The list is wrapped in a BindingList for the grid. ClearSelection drops the row
                // the grid selects on binding, so nothing is selected after a reload.
                dgvStatements.DataSource = new System.ComponentModel.BindingList<FinancialStatementSummary>(statements);
                dgvStatements.ClearSelection();
            }
            finally
            {
                // Reset in finally, so an exception during binding cannot leave events muted.
                loading = false;
            }
        }

        /// <summary>
        /// Renames the root and its children. For example, counts of {Current: 3} show the Current
        /// node as its name followed by (3), while folders missing from counts or with 0 show the
        /// bare name.
        /// </summary>
        public void SetFolderCounts(Dictionary<Folder, int> counts)
        {
            foreach (TreeNode root in tvFolders.Nodes)
            {
                SetNodeText(root, counts);
                foreach (TreeNode node in root.Nodes)
                    SetNodeText(node, counts);
            }
        }

        private static void SetNodeText(TreeNode node, Dictionary<Folder, int> counts)
        {
            Folder folder = (Folder)node.Tag;
            string name;
            // Falls back to the enum name when CurrentFolderName.dictionary has no entry for the
            // folder.
            if (!CurrentFolderName.dictionary.TryGetValue(folder, out name))
                name = folder.ToString();
            int count;
            node.Text = counts.TryGetValue(folder, out count) && count > 0 ? name + " (" + count + ")" : name;
        }

        /// <summary>
        /// New follows the import button's flags and Rename follows the show button's flags. Sign
        /// is enabled only with a selection, and for Save only Enabled is set.
        /// </summary>
        public void SetButtons(MainViewButtonsController buttons)
        {
            btnImport.Enabled = buttons.ImportBtnEnabled;
            btnImport.Visible = buttons.ImportBtnVisible;
            btnNew.Enabled = buttons.ImportBtnEnabled;
            btnNew.Visible = buttons.ImportBtnVisible;
            btnShow.Enabled = buttons.ShowDeclarationBtnEnabled;
            btnShow.Visible = buttons.ShowDeclarationBtnVisible;
            btnRename.Enabled = buttons.ShowDeclarationBtnEnabled;
            btnRename.Visible = buttons.ShowDeclarationBtnVisible;
            btnSign.Enabled = buttons.SignBtnEnabled && SelectedIds.Count > 0;
            btnSign.Visible = buttons.SignBtnVisible;
            btnPrint.Enabled = buttons.PrintBtnEnabled;
            btnPrint.Visible = buttons.PrintBtnVisible;
            btnSave.Enabled = buttons.SaveFileBtnEnabled;
            btnSend.Enabled = buttons.SendBtnEnabled;
            btnSend.Visible = buttons.SendBtnVisible;
            btnArchive.Enabled = buttons.MoveToArchiveBtnEnabled;
            btnArchive.Visible = buttons.MoveToArchiveBtnVisible;
            btnImported.Enabled = buttons.MoveToImportedBtnEnabled;
            btnImported.Visible = buttons.MoveToImportedBtnVisible;
            btnBin.Enabled = buttons.MoveToBinBtnEnabled;
            btnBin.Visible = buttons.MoveToBinBtnVisible;
            btnRestore.Enabled = buttons.RestoreFromBinBtnEnabled;
            btnRestore.Visible = buttons.RestoreFromBinBtnVisible;
            btnDelete.Enabled = buttons.DeleteBtnEnabled;
            btnDelete.Visible = buttons.DeleteBtnVisible;
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        /// <summary>
        /// Suggests defaultFileName and returns the chosen path, or null when the dialog is not
        /// confirmed with OK.
        /// </summary>
        public string ShowSaveFileDialog(string defaultFileName)
        {
            dlgSave.FileName = defaultFileName;
            return dlgSave.ShowDialog(this) == DialogResult.OK ? dlgSave.FileName : null;
        }
    }
}
