/*
 * A form with three labelled text boxes, for name, address and owner, and Save and Cancel buttons.
 * Both buttons only call the presenter, which reads and fills the text boxes through the three
 * properties and closes the form itself. Enter triggers Save and Esc triggers Cancel.
 * AttatchPresenter has to run before any click, because the button handlers go through the
 * presenter.
 */
namespace ePuap.Presentation.Module.EPuapMailboxPres
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using eDeklaracje.Common;

    /// <summary>
    /// Dialog of one address book entry: its name, mailbox address and owner. Save hands the
    /// values to the presenter, Cancel (or closing the window) leaves it without an entry.
    /// </summary>
    public class EPuapMailboxAddEditView : Form, IEPuapMailboxAddEditView, IView
    {
        private IEPuapMailboxAddEditPresenter presenter;

        private TableLayoutPanel layout;
        private TextBox txtName;
        private TextBox txtAddress;
        private TextBox txtOwner;
        private FlowLayoutPanel buttons;
        private Button btnSave;
        private Button btnCancel;

        public EPuapMailboxAddEditView()
        {
            InitializeComponent();
        }

        public string MailboxName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public string MailboxAddress
        {
            get { return txtAddress.Text; }
            set { txtAddress.Text = value; }
        }

        public string MailboxOwnerName
        {
            get { return txtOwner.Text; }
            set { txtOwner.Text = value; }
        }

        public void AttatchPresenter(IEPuapMailboxAddEditPresenter presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// This hides Form.ShowDialog with a version that returns nothing, so callers holding this
        /// type get no DialogResult back; the outcome is read from the presenter instead.
        /// </summary>
        public new void ShowDialog()
        {
            base.ShowDialog();
        }

        public new void ShowDialog(IWin32Window parent)
        {
            base.ShowDialog(parent);
        }

        /// <summary>
        /// Puts the caption label in column 0 and the field in column 1 of the given row. Docking
        /// the field makes it fill the 100-percent column, so it widens with the dialog.
        /// </summary>
        private void AddRow(int row, string caption, TextBox field)
        {
            field.Dock = DockStyle.Fill;
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            layout.Controls.Add(field, 1, row);
        }

        private void InitializeComponent()
        {
            this.layout = new TableLayoutPanel();
            this.txtName = new TextBox();
            this.txtAddress = new TextBox();
            this.txtOwner = new TextBox();
            this.buttons = new FlowLayoutPanel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.layout.ColumnCount = 2;
            this.layout.ColumnStyles.Add(new ColumnStyle());
            this.layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.layout.Dock = DockStyle.Fill;
            this.layout.RowCount = 3;
            this.txtName.Name = "txtName";
            this.txtAddress.Name = "txtAddress";
            this.txtOwner.Name = "txtOwner";
            AddRow(0, "Nazwa skrzynki:", this.txtName);
            AddRow(1, "Adres skrzynki*:", this.txtAddress);
            AddRow(2, "Właściciel skrzynki:", this.txtOwner);
            this.buttons.Dock = DockStyle.Bottom;
            this.buttons.FlowDirection = FlowDirection.RightToLeft;
            this.buttons.Height = 35;
            this.buttons.Controls.AddRange(new Control[] { this.btnCancel, this.btnSave });
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Zapisz";
            this.btnSave.Click += (sender, e) => presenter.Save();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.Click += (sender, e) => presenter.Cancel();
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(480, 130);
            this.Controls.Add(this.layout);
            this.Controls.Add(this.buttons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EPuapMailboxAddEditView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Skrzynka ePUAP";
            this.ResumeLayout(false);
        }
    }
}
