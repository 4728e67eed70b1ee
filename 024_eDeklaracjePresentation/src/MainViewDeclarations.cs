using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Ekran modułu deklaracji: drzewo folderów, lista deklaracji folderu (z filtrem typu) i
    /// szczegóły wybranej. Panel i przyciski paska narzędzi są przenoszone do okna głównego przez
    /// IntsallInContainer.
    /// </summary>
    public class MainViewDeclarations : Form, IMainViewDeclarations
    {
        /// <summary>
        /// The first filter entry; choosing it removes the type filter.
        /// </summary>
        private const string AllTypes = "(wszystkie typy)";

        private IMainPresenterDeclarations presenter;
        private readonly BindingSource declarationsBindingSource = new BindingSource();
        private readonly Dictionary<Folder, string> folderNames = new Dictionary<Folder, string>();
        private ToolStripItem[] toolStripItems;
        private bool selectionChanging;

        private Panel pnlMain;
        private TreeView tvFolders;
        private Label lbHeader;
        private ComboBox cmbTypeFilter;
        private DataGridView dgvDeclarations;
        private TextBox txtDetails;
        private ToolStripButton btnNew;
        private ToolStripButton btnImport;
        private ToolStripButton btnShow;
        private ToolStripButton btnSign;
        private ToolStripButton btnRevokeSignature;
        private ToolStripButton btnSend;
        private ToolStripButton btnDeliveryNote;
        private ToolStripButton btnPrint;
        private ToolStripButton btnShowXml;
        private ToolStripButton btnSaveXml;
        private ToolStripButton btnRename;
        private ToolStripButton btnErrors;
        private ToolStripButton btnMoveToImported;
        private ToolStripButton btnCopyToImported;
        private ToolStripButton btnMoveToDrafts;
        private ToolStripButton btnMoveFromDrafts;
        private ToolStripButton btnMoveToArchive;
        private ToolStripButton btnMoveToBin;
        private ToolStripButton btnRestoreFromBin;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEmptyBin;

        public MainViewDeclarations()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = "Deklaracje";
            ClientSize = new System.Drawing.Size(1000, 600);

            btnNew = NewButton("btnNew", "Nowa", delegate { presenter.ShowTaxDeclarationFormManager(); });
            btnImport = NewButton("btnImport", "Importuj", delegate { presenter.ImportData(); });
            btnShow = NewButton("btnShow", "Pokaż", delegate { presenter.ShowTaxDeclaration(); });
            btnSign = NewButton("btnSign", "Podpisz", delegate { presenter.Sign(); });
            btnRevokeSignature = NewButton("btnRevokeSignature", "Wycofaj podpis", delegate { presenter.RevokeSignature(); });
            btnSend = NewButton("btnSend", "Wyślij", delegate { presenter.Send(); });
            btnDeliveryNote = NewButton("btnDeliveryNote", "Pobierz UPO", delegate { presenter.GetDeliveryNote(); });
            btnPrint = NewButton("btnPrint", "Drukuj", delegate { presenter.Print(); });
            btnShowXml = NewButton("btnShowXml", "Pokaż XML", delegate { presenter.ShowXML(); });
            btnSaveXml = NewButton("btnSaveXml", "Zapisz XML", delegate { presenter.SaveXml(); });
            btnRename = NewButton("btnRename", "Zmień nazwę", delegate { presenter.Rename(); });
            btnErrors = NewButton("btnErrors", "Błędy", delegate { ShowErrors(); });
            btnMoveToImported = NewButton("btnMoveToImported", "Do wprowadzonych", delegate { presenter.MoveToImported(); });
            btnCopyToImported = NewButton("btnCopyToImported", "Kopiuj do wprowadzonych", delegate { presenter.CopyToImported(); });
            btnMoveToDrafts = NewButton("btnMoveToDrafts", "Do roboczych", delegate { presenter.MoveToDrafts(); });
            btnMoveFromDrafts = NewButton("btnMoveFromDrafts", "Z roboczych", delegate { presenter.MoveFromDrafts(); });
            btnMoveToArchive = NewButton("btnMoveToArchive", "Do archiwum", delegate { presenter.MoveToArchive(); });
            btnMoveToBin = NewButton("btnMoveToBin", "Do kosza", delegate { presenter.MoveToBin(); });
            btnRestoreFromBin = NewButton("btnRestoreFromBin", "Przywróć", delegate { presenter.RestoreFromBin(); });
            btnDelete = NewButton("btnDelete", "Usuń", delegate { presenter.Delete(); });
            btnEmptyBin = NewButton("btnEmptyBin", "Opróżnij kosz", delegate { presenter.EmptyBinFolder(); });
            toolStripItems = new ToolStripItem[]
            {
                btnNew, btnImport, btnShow, btnSign, btnRevokeSignature, btnSend, btnDeliveryNote, btnPrint, btnShowXml, btnSaveXml,
                btnRename, btnErrors, btnMoveToImported, btnCopyToImported, btnMoveToDrafts, btnMoveFromDrafts, btnMoveToArchive,
                btnMoveToBin, btnRestoreFromBin, btnDelete, btnEmptyBin,
                new ToolStripButton("Pomoc", null, delegate { presenter.ShowHelp(); }) { Name = "btnHelp" }
            };

            pnlMain = new Panel { Name = "pnlMain", Dock = DockStyle.Fill };
            SplitContainer split = new SplitContainer { Name = "splitContainer", Size = ClientSize, FixedPanel = FixedPanel.Panel1 };
            split.SplitterDistance = 220;
            split.Dock = DockStyle.Fill;
            tvFolders = new TreeView { Name = "tvFolders", Dock = DockStyle.Fill, HideSelection = false };
            tvFolders.AfterSelect += tvFolders_AfterSelect;
            TreeNode top = FolderNode(Folder.Top, "Bieżące");
            top.Nodes.Add(FolderNode(Folder.Imported, "Wprowadzone"));
            top.Nodes.Add(FolderNode(Folder.Drafts, "Robocze"));
            top.Nodes.Add(FolderNode(Folder.Signed, "Podpisane"));
            top.Nodes.Add(FolderNode(Folder.Sent, "Wysłane"));
            top.Nodes.Add(FolderNode(Folder.Confirmed, "Potwierdzone"));
            top.Nodes.Add(FolderNode(Folder.Error, "Odrzucone"));
            tvFolders.Nodes.Add(top);
            tvFolders.Nodes.Add(FolderNode(Folder.Archive, "Archiwum"));
            tvFolders.Nodes.Add(FolderNode(Folder.Bin, "Kosz"));
            split.Panel1.Controls.Add(tvFolders);

            lbHeader = new Label { Name = "lbHeader", Dock = DockStyle.Top, Height = 24, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold), TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            Panel filter = new Panel { Dock = DockStyle.Top, Height = 28 };
            filter.Controls.Add(new Label { Text = "Typ deklaracji:", Location = new System.Drawing.Point(4, 6), AutoSize = true });
            cmbTypeFilter = new ComboBox { Name = "cmbTypeFilter", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(100, 3), Size = new System.Drawing.Size(250, 21) };
            cmbTypeFilter.SelectedIndexChanged += delegate { ApplyTypeFilter(); };
            filter.Controls.Add(cmbTypeFilter);
            dgvDeclarations = new DataGridView
            {
                Name = "dgvDeclarations",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false,
                DataSource = declarationsBindingSource
            };
            AddColumn("CustomName", "Nazwa", 220);
            AddColumn("TaxDeclarationType", "Typ", 100);
            AddColumn("Amount", "Kwota", 80);
            AddColumn("ImportDate", "Data importu", 120);
            AddColumn("SignDate", "Data podpisu", 120);
            AddColumn("SendDate", "Data wysłania", 120);
            AddColumn("StatusDescription", "Status", 200);
            dgvDeclarations.SelectionChanged += dgvDeclarations_SelectionChanged;
            dgvDeclarations.CellDoubleClick += dgvDeclarations_CellDoubleClick;
            txtDetails = new TextBox { Name = "txtDetails", Dock = DockStyle.Bottom, Height = 110, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            split.Panel2.Controls.Add(dgvDeclarations);
            split.Panel2.Controls.Add(txtDetails);
            split.Panel2.Controls.Add(filter);
            split.Panel2.Controls.Add(lbHeader);
            pnlMain.Controls.Add(split);
            Controls.Add(pnlMain);
        }

        private static ToolStripButton NewButton(string name, string text, EventHandler click)
        {
            return new ToolStripButton(text, null, click) { Name = name };
        }

        /// <summary>
        /// Every tree node must be created here. The base name is needed later to append counts,
        /// and the Tag is cast back to Folder on selection and when counting.
        /// </summary>
        private TreeNode FolderNode(Folder folder, string name)
        {
            folderNames[folder] = name;
            return new TreeNode(name) { Tag = folder };
        }

        private void AddColumn(string property, string header, int width)
        {
            dgvDeclarations.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Width = width, Name = "col" + property });
        }

        #region IMainViewDeclarations Members

        /// <summary>
        /// The getter gives -1 when the grid has no rows. The setter is skipped when there are no
        /// rows, because setting the index then throws, and otherwise it is clamped: 50 with 10
        /// rows gives 9.
        /// </summary>
        public int TopVisibleRow
        {
            get { return dgvDeclarations.FirstDisplayedScrollingRowIndex; }
            set
            {
                if (dgvDeclarations.RowCount > 0)
                    dgvDeclarations.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(value, dgvDeclarations.RowCount - 1));
            }
        }

        /// <summary>
        /// Ids come in grid row order. Callers treat the last one as the current declaration.
        /// </summary>
        public List<int> SelectedTaxDeclarationSummaryIds
        {
            get
            {
                // While the table is cleared the rows stay a moment without their data.
                return dgvDeclarations.Rows.Cast<DataGridViewRow>().Where(r => r.Selected && r.DataBoundItem != null)
                    .Select(r => (int)((DataRowView)r.DataBoundItem)["Id"]).ToList();
            }
            // The flag stops SelectionChanged from reporting to the presenter once per row while a
            // saved selection is restored. The finally block clears it even if a row fails. The
            // value must not be null.
            set
            {
                selectionChanging = true;
                try
                {
                    foreach (DataGridViewRow row in dgvDeclarations.Rows)
                        row.Selected = value.Contains((int)((DataRowView)row.DataBoundItem)["Id"]);
                }
                finally
                {
                    selectionChanging = false;
                }
            }
        }

        public MainViewButtonsController ButtonsController
        {
            set { SetButtons(value); }
        }

        public string CurrentFolderName
        {
            get { return lbHeader.Text; }
            set { lbHeader.Text = value; }
        }

        /// <summary>
        /// Szczegóły wybranej deklaracji; null czyści pole.
        /// </summary>
        public TaxDeclarationSummary TaxDeclarationSummary
        {
            set
            {
                if (value == null)
                {
                    txtDetails.Text = string.Empty;
                    return;
                }
                txtDetails.Text =
                    "Nazwa: " + value.CustomName + Environment.NewLine +
                    "Typ: " + value.TaxDeclarationType + "    NIP: " + value.NIP + Environment.NewLine +
                    "Import: " + value.ImportDate + "    Podpis: " + value.SignDate + "    Wysłanie: " + value.SendDate + "    UPO: " + value.ConfirmDate + Environment.NewLine +
                    "Podpisujący: " + value.SignerFullName + "    Certyfikat: " + value.CertyficateSerialNumber + Environment.NewLine +
                    "Numer referencyjny: " + value.ReferenceNumber + Environment.NewLine +
                    "Status: " + value.StatusNumber + " " + value.StatusDescription + (value.IsXmlValid ? string.Empty : "    (dane niepoprawne)");
            }
        }

        public Dictionary<MainViewActionsEnum, string> ActionNames
        {
            set
            {
                string name;
                if (value != null && value.TryGetValue(MainViewActionsEnum.ImportDeclarationButton, out name)) btnImport.Text = name;
                if (value != null && value.TryGetValue(MainViewActionsEnum.NewDeclarationButton, out name)) btnNew.Text = name;
            }
        }

        /// <summary>
        /// After installation, FindForm returns the main window, so the message box is owned by it.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(pnlMain.FindForm(), message, title, type);
        }

        public string ShowSelectFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                return dialog.ShowDialog(pnlMain.FindForm()) == DialogResult.OK ? dialog.SelectedPath : null;
        }

        /// <summary>
        /// Clearing the items and selecting index 0 raises SelectedIndexChanged, which resets the
        /// filter to all types. With no form types, only the all types entry remains.
        /// </summary>
        public void UpdateTaxDeclarationFilter(IEnumerable<ITaxDeclarationFormType> formTypes)
        {
            cmbTypeFilter.Items.Clear();
            cmbTypeFilter.Items.Add(AllTypes);
            foreach (string type in formTypes.Select(t => t.Type).Distinct().OrderBy(t => t))
                cmbTypeFilter.Items.Add(type);
            cmbTypeFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// The grid binds to the "TaxDeclaration" table of the presenter's data set. The column
        /// property names and the "Id" column read for selection must exist in that table.
        /// </summary>
        public void AttachPresenter(IMainPresenterDeclarations presenter)
        {
            if (presenter == null) throw new ArgumentNullException("presenter");
            this.presenter = presenter;
            declarationsBindingSource.DataSource = presenter.DataSet;
            declarationsBindingSource.DataMember = "TaxDeclaration";
        }

        public void UpdateTaxDeclarationCountInFolders(Dictionary<Folder, int> taxDeclarationCountInFolders)
        {
            foreach (TreeNode node in tvFolders.Nodes)
                UpdateFoldersCount(taxDeclarationCountInFolders, node);
        }

        public void UpdateAfterDataRefresh()
        {
            ApplyTypeFilter();
        }

        /// <summary>
        /// A tool strip item and a control each have a single owner, so adding them to the
        /// container moves the buttons and the panel out of this form. The array keeps the buttons
        /// because they are never in a tool strip of their own here.
        /// </summary>
        public void IntsallInContainer(IModuleContainer container)
        {
            container.ToolStrip.Items.AddRange(toolStripItems);
            container.SetModuleContent(pnlMain);
        }

        /// <summary>
        /// Selecting the first node, the top folder, raises AfterSelect, which passes that folder
        /// to the presenter.
        /// </summary>
        public void InitializeModule()
        {
            tvFolders.ExpandAll();
            tvFolders.SelectedNode = tvFolders.Nodes[0];
        }

        public new void ShowDialog()
        {
            base.ShowDialog();
        }

        public new void ShowDialog(IWin32Window parent)
        {
            base.ShowDialog(parent);
        }

        #endregion

        /// <summary>
        /// Works bottom up and returns the count so the parent can add it up. A leaf shows its own
        /// count. A node with children shows the larger of its own count and the sum of its
        /// children: own 5 with children 2 and 4 shows 6, own 9 shows 9. A folder missing from the
        /// dictionary shows the sum of its children, which is 0 for a leaf. The text is rebuilt
        /// from the stored base name so counts never stack up, and a count of 0 shows the plain
        /// name.
        /// </summary>
        private int UpdateFoldersCount(Dictionary<Folder, int> countInFolders, TreeNode node)
        {
            Folder folder = (Folder)node.Tag;
            int count = 0;
            foreach (TreeNode inner in node.Nodes)
                count += UpdateFoldersCount(countInFolders, inner);
            int own;
            if (countInFolders != null && countInFolders.TryGetValue(folder, out own))
                count = node.Nodes.Count > 0 ? Math.Max(own, count) : own;
            node.Text = folderNames[folder] + (count > 0 ? " (" + count + ")" : string.Empty);
            return count;
        }

        /// <summary>
        /// A single quote is doubled to keep the RowFilter string literal intact: O'X becomes
        /// 'O''X'. A null item or the all types entry removes the filter.
        /// </summary>
        private void ApplyTypeFilter()
        {
            string type = cmbTypeFilter.SelectedItem as string;
            declarationsBindingSource.Filter = type == null || type == AllTypes ? null : "TaxDeclarationType = '" + type.Replace("'", "''") + "'";
        }

        private void SetButtons(MainViewButtonsController buttons)
        {
            Set(btnImport, buttons.ImportBtnEnabled, buttons.ImportBtnVisible);
            Set(btnNew, buttons.ImportBtnEnabled, buttons.ImportBtnVisible);
            Set(btnSign, buttons.SignBtnEnabled, buttons.SignBtnVisible);
            Set(btnSend, buttons.SendBtnEnabled, buttons.SendBtnVisible);
            Set(btnDeliveryNote, buttons.DeliveryNoteBtnEnabled, buttons.DeliveryNoteBtnVisible);
            Set(btnMoveToArchive, buttons.MoveToArchiveBtnEnabled, buttons.MoveToArchiveBtnVisible);
            Set(btnMoveToDrafts, buttons.MoveToDraftsBtnEnabled, buttons.MoveToDraftsBtnVisible);
            Set(btnMoveFromDrafts, buttons.MoveFromDraftsBtnEnabled, buttons.MoveFromDraftsBtnVisible);
            Set(btnRevokeSignature, buttons.RevokeSignatureBtnEnabled, buttons.RevokeSignatureBtnVisible);
            Set(btnMoveToImported, buttons.MoveToImportedBtnEnabled, buttons.MoveToImportedBtnVisible);
            Set(btnCopyToImported, buttons.CopyToImportedBtnEnabled, buttons.CopyToImportedBtnVisible);
            Set(btnMoveToBin, buttons.MoveToBinBtnEnabled, buttons.MoveToBinBtnVisible);
            Set(btnRestoreFromBin, buttons.RestoreFromBinBtnEnabled, buttons.RestoreFromBinBtnVisible);
            Set(btnDelete, buttons.DeleteBtnEnabled, buttons.DeleteBtnVisible);
            Set(btnEmptyBin, buttons.DeleteBtnVisible, buttons.DeleteBtnVisible);
            Set(btnPrint, buttons.PrintBtnEnabled, buttons.PrintBtnVisible);
            Set(btnShow, buttons.ShowDeclarationBtnEnabled, buttons.ShowDeclarationBtnVisible);
            Set(btnRename, buttons.ShowDeclarationBtnEnabled, buttons.ShowDeclarationBtnVisible);
            Set(btnErrors, buttons.ShowDeclarationBtnEnabled, buttons.ShowDeclarationBtnVisible);
            Set(btnShowXml, buttons.ShowXmlDeclarationBtnEnabled, buttons.ShowXmlDeclarationBtnVisible);
            Set(btnSaveXml, buttons.SaveXmlBtnEnabled, buttons.SaveXmlBtnVisible);
            // The tool bar the buttons are shown in lays them out again for the changed set.
            if (btnImport.Owner != null) btnImport.Owner.PerformLayout();
        }

        private static void Set(ToolStripItem item, bool enabled, bool visible)
        {
            item.Enabled = enabled;
            item.Visible = visible;
        }

        /// <summary>
        /// Uses the last selected id; with no selection nothing happens.
        /// </summary>
        private void ShowErrors()
        {
            List<int> ids = SelectedTaxDeclarationSummaryIds;
            if (ids.Count > 0) presenter.ShowErrorsForDeclaration(ids[ids.Count - 1]);
        }

        private void tvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null && presenter != null)
                presenter.ChangeCurrentFolder((Folder)e.Node.Tag);
        }

        /// <summary>
        /// Reports the last selected id, or null when nothing is selected, which clears the
        /// details.
        /// </summary>
        private void dgvDeclarations_SelectionChanged(object sender, EventArgs e)
        {
            if (selectionChanging || presenter == null) return;
            List<int> ids = SelectedTaxDeclarationSummaryIds;
            presenter.SetTaxDeclarationSummary(ids.Count > 0 ? (int?)ids[ids.Count - 1] : null);
        }

        /// <summary>
        /// Row index -1 is the header. The double click follows btnShow's state, so it obeys the
        /// same rule as the button.
        /// </summary>
        private void dgvDeclarations_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && btnShow.Enabled)
                presenter.ShowTaxDeclaration();
        }
    }
}
