/*
 * Builds, in code, a window with a toolbar, a warning label and two tabs. The toolbar buttons call
 * the presenter, which must be attached through AttachPresenter before any click or close, because
 * every handler dereferences it. The presenter fills the view through properties: Editor hosts the
 * editor control and picks a tab, and EditEnabled lives on the save button. A close started by the
 * user is kept or cancelled according to presenter.CanClose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace FenvoFen.Presentation.Module.XmlPreviewPres
{
    /// <summary>
    /// Window of one writ: the editor of its form version on the first tab, its XML text on the
    /// second.
    /// </summary>
    public class XmlPreviewView : Form, IXmlPreviewView
    {
        /// <summary>
        /// Null until AttachPresenter; the button handlers and OnFormClosing use it without
        /// checking.
        /// </summary>
        private IXmlPreviewPresenter presenter;
        private IETwDocumentEditor editor;
        /// <summary>
        /// Its Enabled state is the view's EditEnabled value, which the presenter reads back.
        /// </summary>
        private readonly ToolStripButton btnSave;
        private readonly Label lblNoLicense;
        private readonly TabControl tabs;
        private readonly TabPage tbpEditor;
        private readonly TextBox txtXml;

        public XmlPreviewView()
        {
            Text = "Tytuł wykonawczy";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(1120, 700);

            ToolStrip toolStrip = new ToolStrip { Name = "tsPreview" };
            btnSave = new ToolStripButton("Zapisz", Properties.Resources.zapisz_nieb) { Name = "btnSave" };
            btnSave.Click += (s, e) => presenter.Save();
            ToolStripButton btnXml = new ToolStripButton("Pokaż XML", Properties.Resources.XMLFileHS) { Name = "btnXml" };
            // The XML text is refreshed first, then the XML tab (index 1) is shown.
            btnXml.Click += (s, e) => { presenter.ShowXml(); tabs.SelectedIndex = 1; };
            ToolStripButton btnHelp = new ToolStripButton("Pomoc", Properties.Resources.Help) { Name = "btnHelp" };
            btnHelp.Click += (s, e) => presenter.ShowHelp();
            ToolStripButton btnClose = new ToolStripButton("Zamknij", Properties.Resources.button_Anuluj) { Name = "btnClose" };
            // Close raises FormClosing with the user-closing reason, so the save question in
            // OnFormClosing applies here too.
            btnClose.Click += (s, e) => Close();
            toolStrip.Items.AddRange(new ToolStripItem[] { btnSave, btnXml, btnHelp, btnClose });

            lblNoLicense = new Label { Name = "lblNoLicense", Dock = DockStyle.Top, Height = 20, ForeColor = Color.Red, Visible = false };
            tabs = new TabControl { Name = "tabs", Dock = DockStyle.Fill };
            tbpEditor = new TabPage("Formularz") { Name = "tbpEditor" };
            TabPage tbpXml = new TabPage("XML") { Name = "tbpXml" };
            txtXml = new TextBox { Name = "txtXml", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            tbpXml.Controls.Add(txtXml);
            tabs.TabPages.Add(tbpEditor);
            tabs.TabPages.Add(tbpXml);

            // The fill control is added before the top-docked label and toolbar, so they take
            // their space first and the tabs fill what is left.
            Controls.Add(tabs);
            Controls.Add(lblNoLicense);
            Controls.Add(toolStrip);
        }

        public void AttachPresenter(IXmlPreviewPresenter presenter)
        {
            if (presenter == null)
                throw new ArgumentNullException("presenter");
            this.presenter = presenter;
        }

        public IETwDocumentEditor Editor
        {
            get { return editor; }
            set
            {
                // Clears the form tab before storing the new value, so setting null leaves the tab
                // empty.
                tbpEditor.Controls.Clear();
                editor = value;
                // An editor that is not a Control is stored but not shown, and the XML tab is
                // selected.
                Control control = value as Control;
                if (control != null)
                {
                    control.Dock = DockStyle.Fill;
                    tbpEditor.Controls.Add(control);
                }
                tabs.SelectedIndex = control != null ? 0 : 1;
            }
        }

        public string XmlText
        {
            set { txtXml.Text = value; }
        }

        public bool EditEnabled
        {
            get { return btnSave.Enabled; }
            set { btnSave.Enabled = value; }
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

        /// <summary>
        /// The getter returns the whole caption: setting "A" reads back as "Tytuł wykonawczy - A".
        /// </summary>
        public string FenvoFenDocumentName
        {
            get { return Text; }
            set { Text = "Tytuł wykonawczy - " + value; }
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            // The window is passed as owner, so the box opens over it.
            return MessageBoxHelper.Show(this, message, title, type);
        }

        /// <summary>
        /// Only a close started by the user is checked; a close for any other reason, such as
        /// shutdown, goes ahead without asking.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A changed writ is kept open when the user wants it saved and saving fails.
            if (e.CloseReason == CloseReason.UserClosing && !presenter.CanClose())
                e.Cancel = true;
            // Runs after Cancel is set, so FormClosing subscribers see the final decision.
            base.OnFormClosing(e);
        }
    }
}
