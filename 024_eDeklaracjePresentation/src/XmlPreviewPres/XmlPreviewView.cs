/*
 * Form that shows the presenter's XmlText read-only in a monospaced box, with toolbar buttons that
 * pass copy and help to the attached presenter.
 */
using System;
using System.Windows.Forms;

namespace eDeklaracje.Presentation.XmlPreviewPres
{
    /// <summary>
    /// Podgląd dokumentu XML deklaracji.
    /// </summary>
    public class XmlPreviewView : Form, IXmlPreviewView
    {
        private IXmlPreviewPresenter presenter;
        private TextBox txtXml;

        public XmlPreviewView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handlers dereference presenter, so AttachPresenter must run before the form is
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "Podgląd XML";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(700, 500);
            txtXml = new TextBox { Name = "txtXml", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F) };
            ToolStrip toolStrip = new ToolStrip { Name = "toolStrip" };
            toolStrip.Items.Add(new ToolStripButton("Kopiuj do schowka", null, delegate { presenter.CopyToClipboard(); }) { Name = "btnCopy" });
            toolStrip.Items.Add(new ToolStripButton("Pomoc", null, delegate { presenter.ShowHelp(); }) { Name = "btnHelp" });
            Controls.Add(txtXml);
            Controls.Add(toolStrip);
            Shown += delegate { txtXml.Text = presenter.XmlText; txtXml.Select(0, 0); };
        }

        public void AttachPresenter(IXmlPreviewPresenter presenter)
        {
            this.presenter = presenter;
        }

        public new DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }
    }
}
