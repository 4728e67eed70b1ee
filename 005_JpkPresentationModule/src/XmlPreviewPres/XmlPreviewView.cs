/*
 * Resizable window around one JPK file: a tool bar with save, print, help and close, a hidden
 * license note, and tabs holding the preview control and the read-only XML text. Every tool bar
 * action, and each switch to the XML tab, is forwarded to the attached presenter, which also fills
 * the properties before the window is shown. Closing by any route passes through OnFormClosing,
 * where the presenter may cancel it to keep unsaved changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Jpk.Presentation.Module.XmlPreviewPres
{
    /// <summary>
    /// Window of one JPK file: the preview control of its form version on the first tab, the XML
    /// text on the second, and save, print, help and close on the tool bar.
    /// </summary>
    public class XmlPreviewView : Form, IXmlPreviewView
    {
        private IXmlPreviewPresenter presenter;
        private readonly ToolStripButton btnZapisz;
        private readonly ToolStripButton btnDrukuj;
        private readonly Label lblBrakLicencji;
        private readonly TabControl tabs;
        private readonly TabPage tabFormularz;
        private readonly TabPage tabXml;
        private readonly TextBox txtXml;
        private Control editor;

        public XmlPreviewView()
        {
            Text = "Plik kontrolny";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            ToolStrip narzedzia = new ToolStrip();
            // The result of Save is not used here; its messages and errors come from the
            // presenter.
            btnZapisz = new ToolStripButton("Zapisz", Properties.Resources.zapisz_nieb, (s, e) => presenter.Save());
            btnDrukuj = new ToolStripButton("Drukuj", Properties.Resources.epDrukuj, (s, e) => presenter.Print());
            narzedzia.Items.Add(btnZapisz);
            narzedzia.Items.Add(btnDrukuj);
            narzedzia.Items.Add(new ToolStripButton("Pomoc", Properties.Resources.Help, (s, e) => presenter.ShowHelp()));
            // Close goes through OnFormClosing, just like the window's own close button.
            narzedzia.Items.Add(new ToolStripButton("Zamknij", Properties.Resources.button_Anuluj, (s, e) => Close()));

            lblBrakLicencji = new Label { Dock = DockStyle.Top, ForeColor = Color.DarkRed, AutoSize = false, Height = 20, Visible = false };

            // Monospaced and unwrapped so XML lines keep their layout; scroll bars handle long
            // lines.
            txtXml = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };
            tabFormularz = new TabPage("Formularz");
            tabXml = new TabPage("XML");
            tabXml.Controls.Add(txtXml);
            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(tabFormularz);
            tabs.TabPages.Add(tabXml);
            // Each switch to the XML tab asks the presenter to refresh the text, so unsaved edits
            // appear in it.
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (tabs.SelectedTab == tabXml)
                    presenter.ShowXml();
            };

            // The Fill control is added first, so the later Top-docked label and tool bar claim
            // their strips first and the tabs take the rest.
            Controls.Add(tabs);
            Controls.Add(lblBrakLicencji);
            Controls.Add(narzedzia);
        }

        public void AttachPresenter(IXmlPreviewPresenter presenter)
        {
            this.presenter = presenter;
        }

        public Control Editor
        {
            get { return editor; }
            set
            {
                // Clearing first ensures that at most one preview control sits on the tab.
                tabFormularz.Controls.Clear();
                editor = value;
                if (editor != null)
                {
                    editor.Dock = DockStyle.Fill;
                    tabFormularz.Controls.Add(editor);
                    // A tab removed by an earlier null editor is put back in front of the XML tab.
                    if (!tabs.TabPages.Contains(tabFormularz))
                        tabs.TabPages.Insert(0, tabFormularz);
                    tabs.SelectedTab = tabFormularz;
                }
                else
                {
                    // Without a preview control, only the XML tab remains.
                    tabs.TabPages.Remove(tabFormularz);
                }
            }
        }

        public string XmlText
        {
            // Write only; the presenter sends the text again after each save and on each switch to
            // the XML tab.
            set { txtXml.Text = value; }
        }

        public bool EditEnabled
        {
            get { return btnZapisz.Enabled; }
            set { btnZapisz.Enabled = value; }
        }

        public bool PrintEnabled
        {
            get { return btnDrukuj.Enabled; }
            set { btnDrukuj.Enabled = value; }
        }

        public bool ShowNoLicenseText
        {
            get { return lblBrakLicencji.Visible; }
            set { lblBrakLicencji.Visible = value; }
        }

        public string NoLicnseText
        {
            get { return lblBrakLicencji.Text; }
            set { lblBrakLicencji.Text = value; }
        }

        public string JpkDocumentName
        {
            // The getter returns the whole caption, prefix included, not just the name that was
            // set.
            get { return Text; }
            set { Text = "Plik kontrolny: " + value; }
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            // Question gets Yes and No buttons; every other type gets OK, with an icon matching
            // the type and Information for the rest.
            return MessageBox.Show(this, message, title,
                type == MessageType.Question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                type == MessageType.Question ? MessageBoxIcon.Question
                : type == MessageType.Warning ? MessageBoxIcon.Warning
                : type == MessageType.Error ? MessageBoxIcon.Error
                : MessageBoxIcon.Information);
        }

        /// <summary>
        /// Without an attached presenter nothing here cancels the close; when CanClose returns
        /// false, the window stays open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (presenter != null && !presenter.CanClose())
                e.Cancel = true;
            base.OnFormClosing(e);
        }
    }
}
