/*
 * A Windows Forms form that implements the module screen: a folder tree, a grid bound to writ
 * summaries, and text boxes with the chosen writ's details. Tree selection, grid selection and
 * double-clicks are forwarded to the attached presenter. The presenter pushes lists, selection,
 * details and button states back through the interface members. The selectionChanging flag marks
 * grid changes made by this code, so SelectionChanged doesn't call the presenter back during them.
 * IntsallInContainer moves the toolbar items and the main panel into the host window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using FenvoFen.Presentation.Module.MainPres;
using FenvoFen.Presentation.Module.Properties;

namespace FenvoFen.Presentation.Module
{
    /// <summary>
    /// Screen of the FenvoFen module: folder tree, list of writs and details of the selected one.
    /// Its main panel and toolbar buttons are moved into the main window by IntsallInContainer.
    /// </summary>
    public partial class MainViewFenvoFenDocument : Form, IMainViewFenvoFenDocument
    {
        private IMainPresenterFenvoFenDocument mainPresenter;
        /// <summary>
        /// A snapshot taken in the constructor, because IntsallInContainer clears this form's strip
        /// before adding the items to the container's strip.
        /// </summary>
        private ToolStripItem[] menuToolStripItems;
        /// <summary>
        /// True while this code sets the grid's data or selection.
        /// </summary>
        private bool selectionChanging;

        public MainViewFenvoFenDocument()
        {
            InitializeComponent();
            menuToolStripItems = tsMenuToolStrip.Items.Cast<ToolStripItem>().ToArray();
        }

        #region IMainViewFenvoFenDocument members

        public int TopVisibleRow
        {
            get { return dgvDocumentList.FirstDisplayedScrollingRowIndex; }
            set
            {
                // An empty grid is left alone; otherwise the value is clamped to 0..RowCount-1.
                // For example, 12 with 5 rows scrolls to row 4.
                if (dgvDocumentList.RowCount > 0)
                    dgvDocumentList.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(value, dgvDocumentList.RowCount - 1));
            }
        }

        public List<int> SelectedFenvoFenDocumentSummaryIds
        {
            get
            {
                // Ids of the selected rows in grid order; every row has to be bound to a
                // FenvoFenDocumentSummary.
                return dgvDocumentList.Rows.Cast<DataGridViewRow>().Where(r => r.Selected)
                    .Select(r => ((FenvoFenDocumentSummary)r.DataBoundItem).Id).ToList();
            }
            set
            {
                selectionChanging = true;
                try
                {
                    int last = -1;
                    foreach (DataGridViewRow row in dgvDocumentList.Rows)
                    {
                        // Ids with no matching row are ignored, and each other row is deselected.
                        row.Selected = value.Contains(((FenvoFenDocumentSummary)row.DataBoundItem).Id);
                        if (row.Selected)
                            last = row.Index;
                    }
                    // Scrolls so the last selected row is the top displayed row, overriding any
                    // earlier TopVisibleRow value.
                    if (last >= 0)
                        TopVisibleRow = last;
                }
                finally
                {
                    selectionChanging = false;
                }
            }
        }

        public List<FenvoFenDocumentSummary> FenvoFenDocumentSummaries
        {
            set
            {
                selectionChanging = true;
                try
                {
                    dgvDocumentList.DataSource = new System.ComponentModel.BindingList<FenvoFenDocumentSummary>(value);
                    // Clears any selection the grid made while binding, so the presenter sets it
                    // explicitly afterwards.
                    dgvDocumentList.ClearSelection();
                }
                finally
                {
                    selectionChanging = false;
                }
            }
        }

        /// <summary>
        /// A null writ blanks every field.
        /// </summary>
        public FenvoFenDocumentSummary FenvoFenDocumentSummary
        {
            set
            {
                tbNazwa.Text = value == null ? string.Empty : value.CustomName;
                tbFormularz.Text = value == null ? string.Empty : value.FormCode;
                tbDataImportu.Text = value == null ? string.Empty : value.ImportDate.ToString();
                tbPodpisujacy.Text = value == null ? string.Empty : value.SignerFullName;
                tbNumerCertyfikatu.Text = value == null ? string.Empty : value.CertyficateSerialNumber;
                tbDataPodpisu.Text = value == null ? string.Empty : value.SignDate.ToString();
                tbDataWyslania.Text = value == null ? string.Empty : value.SendDate.ToString();
                tbNumerReferencyjny.Text = value == null ? string.Empty : value.ReferenceNumber;
                tbStatus.Text = value == null ? string.Empty : value.StatusNumber + " " + value.StatusDescription;
                // The gateway text appears only for a sent writ, judged by SendDate being
                // non-null.
                tbBramka.Text = value == null || value.SendDate == null ? string.Empty : value.SendUsedTestGateway ? "testowa" : "produkcyjna";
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

        public IWin32Window WindowHandle
        {
            // Once IntsallInContainer has moved the panel, its form becomes the owner for dialogs;
            // FindForm gives null while the panel is on no form, and this form is used instead.
            get { return pnlMain.FindForm() ?? (IWin32Window)this; }
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(WindowHandle, message, title, type);
        }

        public string ShowSaveFileDialog(string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { FileName = fileName, Filter = "pliki XML (*.xml)|*.xml" })
                return dialog.ShowDialog(WindowHandle) == DialogResult.OK ? dialog.FileName : null;
        }

        public void AttachPresenter(IMainPresenterFenvoFenDocument presenter)
        {
            if (presenter == null)
                throw new ArgumentNullException("presenter");
            mainPresenter = presenter;
        }

        public void UpdateFenvoFenDocumentCountInFolders(Dictionary<Folder, int> countInFolders)
        {
            foreach (TreeNode node in tvFolders.Nodes)
                UpdateFoldersCount(countInFolders, node);
        }

        public void IntsallInContainer(IModuleContainer container)
        {
            tsMenuToolStrip.Items.Clear();
            container.ToolStrip.Items.AddRange(menuToolStripItems);
            container.SetModuleContent(pnlMain);
        }

        public void InitializeModule()
        {
            tvFolders.ExpandAll();
        }

        #endregion

        /// <summary>
        /// Each node shows its folder's name and the writs in it and in its child folders.
        /// </summary>
        private int UpdateFoldersCount(Dictionary<Folder, int> countInFolders, TreeNode node)
        {
            // Child folders are counted first, then this folder's own count is added; folders
            // missing from the dictionary add zero. For example, a parent with 2 writs and
            // children with 3 and 0 shows "(5)", and a zero total shows no number.
            int count = 0;
            foreach (TreeNode innerNode in node.Nodes)
                count += UpdateFoldersCount(countInFolders, innerNode);
            Folder folder = (Folder)node.Tag;
            int own;
            if (countInFolders.TryGetValue(folder, out own))
                count += own;
            node.Text = global::FenvoFen.Presentation.Module.CurrentFolderName.dictionary[folder] + (count > 0 ? " (" + count + ")" : string.Empty);
            return count;
        }

        private void SetButtons(MainViewButtonsController buttons)
        {
            btnImport.Enabled = buttons.ImportBtnEnabled;
            btnImport.Visible = buttons.ImportBtnVisible;
            // New uses the import flags, and SaveFile and Rename below use the show-document
            // flags.
            btnNew.Enabled = buttons.ImportBtnEnabled;
            btnNew.Visible = buttons.ImportBtnVisible;
            btnSign.Enabled = buttons.SignBtnEnabled;
            btnSign.Visible = buttons.SignBtnVisible;
            btnRevokeSignature.Enabled = buttons.RevokeSignatureBtnEnabled;
            btnRevokeSignature.Visible = buttons.RevokeSignatureBtnVisible;
            btnSend.Enabled = buttons.SendBtnEnabled;
            btnSend.Visible = buttons.SendBtnVisible;
            btnDeliveryNote.Enabled = buttons.DeliveryNoteBtnEnabled;
            btnDeliveryNote.Visible = buttons.DeliveryNoteBtnVisible;
            btnShowDocument.Enabled = buttons.ShowDeclarationBtnEnabled;
            btnShowDocument.Visible = buttons.ShowDeclarationBtnVisible;
            btnSaveFile.Enabled = buttons.ShowDeclarationBtnEnabled;
            btnSaveFile.Visible = buttons.ShowDeclarationBtnVisible;
            btnRename.Enabled = buttons.ShowDeclarationBtnEnabled;
            btnRename.Visible = buttons.ShowDeclarationBtnVisible;
            btnPrint.Enabled = buttons.PrintBtnEnabled;
            btnPrint.Visible = buttons.PrintBtnVisible;
            btnMoveToArchive.Enabled = buttons.MoveToArchiveBtnEnabled;
            btnMoveToArchive.Visible = buttons.MoveToArchiveBtnVisible;
            btnMoveToDrafts.Enabled = buttons.MoveToDraftsBtnEnabled;
            btnMoveToDrafts.Visible = buttons.MoveToDraftsBtnVisible;
            btnMoveFromDrafts.Enabled = buttons.MoveFromDraftsBtnEnabled;
            btnMoveFromDrafts.Visible = buttons.MoveFromDraftsBtnVisible;
            btnMoveToImported.Enabled = buttons.MoveToImportedBtnEnabled;
            btnMoveToImported.Visible = buttons.MoveToImportedBtnVisible;
            btnCopyToImported.Enabled = buttons.CopyToImportedBtnEnabled;
            btnCopyToImported.Visible = buttons.CopyToImportedBtnVisible;
            btnMoveToBin.Enabled = buttons.MoveToBinBtnEnabled;
            btnMoveToBin.Visible = buttons.MoveToBinBtnVisible;
            btnRestoreFromBin.Enabled = buttons.RestoreFromBinBtnEnabled;
            btnRestoreFromBin.Visible = buttons.RestoreFromBinBtnVisible;
            btnDelete.Enabled = buttons.DeleteBtnEnabled;
            btnDelete.Visible = buttons.DeleteBtnVisible;
            btnShowCertificate.Enabled = buttons.ShowCertificateBtnEnabled;
            btnShowCertificate.Visible = buttons.ShowCertificateBtnVisible;
        }

        private void tvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Ignored until a presenter is attached.
            if (e.Node != null && mainPresenter != null)
                mainPresenter.ChangeCurrentFolder((Folder)e.Node.Tag);
        }

        private void dgvDocumentList_SelectionChanged(object sender, EventArgs e)
        {
            // Skips changes made during the presenter's own updates, which would otherwise call
            // back into it.
            if (selectionChanging || mainPresenter == null)
                return;
            List<int> ids = SelectedFenvoFenDocumentSummaryIds;
            // The last selected id drives the details, matching the id the presenter picks.
            mainPresenter.SetFenvoFenDocumentSummary(ids.Count > 0 ? (int?)ids[ids.Count - 1] : null);
        }

        /// <summary>
        /// The folder column shows the folder's display name.
        /// </summary>
        private void dgvDocumentList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only cells whose value is a Folder are replaced.
            if (e.Value is Folder)
            {
                e.Value = global::FenvoFen.Presentation.Module.CurrentFolderName.dictionary[(Folder)e.Value];
                e.FormattingApplied = true;
            }
        }

        private void dgvDocumentList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (row index -1) are ignored, and the preview opens only while
            // its button is enabled.
            if (e.RowIndex >= 0 && btnShowDocument.Enabled)
                mainPresenter.ShowDocument();
        }
    }
}
