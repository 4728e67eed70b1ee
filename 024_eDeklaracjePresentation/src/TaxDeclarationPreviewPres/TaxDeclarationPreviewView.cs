using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.TaxDeclarationPreviewPres
{
    /// <summary>
    /// Podgląd deklaracji w przeglądarce PDF z zapisem danych formularza, zapisem i importem XML.
    /// Plik PDF jest wczytywany do przeglądarki, a potem usuwany z dysku.
    /// </summary>
    public class TaxDeclarationPreviewView : Form, ITaxDeclarationPreviewView
    {
        private readonly IProgressReportPresenter progressPresenter;
        protected ITaxDeclarationPreviewPresenter presenter;
        private string pdfFilePath;
        protected ToolStrip toolStrip;
        private ToolStripButton btnSave;
        private ToolStripButton btnSaveXml;
        private ToolStripButton btnImportXml;
        private TextBox txtName;
        private Label lblComment;
        private Label lblNoLicense;
        private AxAcroPDFMod pdfViewer;

        public TaxDeclarationPreviewView(IProgressReportPresenter progressPresenter)
        {
            this.progressPresenter = progressPresenter;
            if (progressPresenter != null)
            {
                progressPresenter.AllowCancel = false;
                progressPresenter.BlockParentThread = true;
                progressPresenter.ProgressBarStyle = ProgressBarStyle.Marquee;
                progressPresenter.Text = "Tworzenie podglądu";
                progressPresenter.InformationOnStart = "Trwa przygotowanie podglądu deklaracji. Proszę czekać...";
            }
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = "Podgląd deklaracji";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 650);
            toolStrip = new ToolStrip { Name = "toolStrip" };
            btnSave = new ToolStripButton("Zapisz", null, btnSave_Click) { Name = "btnSave" };
            btnSaveXml = new ToolStripButton("Zapisz XML do pliku", null, delegate { presenter.SaveXmlToFile(); }) { Name = "btnSaveXml" };
            btnImportXml = new ToolStripButton("Importuj XML z pliku", null, delegate { if (presenter.ImportXmlFromFile()) presenter.RefreshPDF(); }) { Name = "btnImportXml" };
            toolStrip.Items.Add(btnSave);
            toolStrip.Items.Add(btnSaveXml);
            toolStrip.Items.Add(btnImportXml);
            toolStrip.Items.Add(new ToolStripButton("Odśwież", null, delegate { presenter.RefreshPDF(); }) { Name = "btnRefresh" });
            toolStrip.Items.Add(new ToolStripButton("Zamknij", null, delegate { presenter.Close(); }) { Name = "btnClose" });
            Panel header = new Panel { Dock = DockStyle.Top, Height = 52 };
            header.Controls.Add(new Label { Text = "Nazwa:", Location = new System.Drawing.Point(8, 8), AutoSize = true });
            txtName = new TextBox { Name = "txtName", Location = new System.Drawing.Point(70, 5), Size = new System.Drawing.Size(400, 20) };
            header.Controls.Add(txtName);
            lblComment = new Label { Name = "lblComment", Location = new System.Drawing.Point(480, 8), AutoSize = true };
            header.Controls.Add(lblComment);
            lblNoLicense = new Label { Name = "lblNoLicense", Location = new System.Drawing.Point(8, 32), AutoSize = true, ForeColor = System.Drawing.Color.Red, Visible = false };
            header.Controls.Add(lblNoLicense);
            pdfViewer = new AxAcroPDFMod { Name = "pdfViewer", Dock = DockStyle.Fill };
            Controls.Add(pdfViewer);
            Controls.Add(header);
            Controls.Add(toolStrip);
            Shown += delegate { presenter.RefreshPDF(); };
        }

        public string PdfFilePath
        {
            get { return pdfFilePath; }
            set { pdfFilePath = value; }
        }

        public bool EditEnabled
        {
            get { return btnSave.Enabled; }
            set
            {
                btnSave.Enabled = value;
                btnImportXml.Enabled = value;
                txtName.ReadOnly = !value;
            }
        }

        public bool ShowNoLicenseText
        {
            get { return lblNoLicense.Visible; }
            set { lblNoLicense.Visible = value; }
        }

        public string NoLicnseText
        {
            get { return lblNoLicense.Text; }
            set { lblNoLicense.Text = value; }
        }

        public bool SaveXmlButtonEnabled
        {
            get { return btnSaveXml.Enabled; }
            set { btnSaveXml.Enabled = value; }
        }

        public string Comment
        {
            get { return lblComment.Text; }
            set { lblComment.Text = value; }
        }

        public string TaxDeclarationName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        /// <summary>
        /// Wczytuje plik PDF do przeglądarki i usuwa go z dysku.
        /// </summary>
        public void RefreshPdfPreview()
        {
            if (string.IsNullOrEmpty(PdfFilePath)) return;
            FileInfo fi = new FileInfo(PdfFilePath);
            if (fi.Exists)
            {
                pdfViewer.LoadFile(PdfFilePath);
                fi.Delete();
            }
        }

        public void AttatchPresenter(ITaxDeclarationPreviewPresenter presenter)
        {
            this.presenter = presenter;
        }

        public string ShowSaveFileDialog(string customName)
        {
            string fileName = string.Join(" ", ((customName ?? "deklaracja") + ".xml").Split(Path.GetInvalidFileNameChars()));
            using (SaveFileDialog dialog = new SaveFileDialog { FileName = fileName, Filter = "Pliki XML (*.xml)|*.xml" })
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
        }

        public string ShowImportFileDialog()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*" })
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
        }

        public new DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }

        public new DialogResult ShowDialog(IWin32Window parent)
        {
            return base.ShowDialog(parent);
        }

        /// <summary>
        /// Dane formularza trzyma proces przeglądarki PDF (Adobe Reader); 0, gdy nie działa.
        /// </summary>
        private static int GetAcrobatProcessId()
        {
            foreach (string name in new[] { "AcroRd32", "Acrobat" })
            {
                Process[] processes = Process.GetProcessesByName(name);
                if (processes.Length > 0) return processes[0].Id;
            }
            return 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (presenter.Save(GetAcrobatProcessId()))
                presenter.RefreshPDF();
        }
    }
}
