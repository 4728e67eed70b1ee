/*
 * Shows the mailboxes in a read-only grid where one full row is selected at a time, bound to the
 * list the presenter sets. Every button and a double-click only forward to the presenter, which
 * stores changes and reloads. A double-click picks when Select is visible and edits otherwise.
 * Close has DialogResult Cancel, so it and Esc end the modal window.
 */
namespace ePuap.Presentation.Module.EPuapMailboxPres
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using eDeklaracje.Common;
    using eDeklaracje.Entities;

    /// <summary>
    /// Address book window: the list of mailboxes with add, edit and delete, and Select when the
    /// caller asks the user to pick a mailbox.
    /// </summary>
    public class EPuapMailboxView : Form, IEPuapMailboxView
    {
        private IEPuapMailboxPresenter presenter;

        private DataGridView grid;
        private FlowLayoutPanel buttons;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnSelect;
        private Button btnClose;

        public EPuapMailboxView()
        {
            InitializeComponent();
        }

        public void AttachPresenter(IEPuapMailboxPresenter presenter)
        {
            this.presenter = presenter;
        }

        public List<EPuapMailbox> Mailboxes
        {
            // Replacing the source rebinds the grid; only the three columns declared in
            // InitializeComponent are shown.
            set { grid.DataSource = value; }
        }

        public EPuapMailbox SelectedMailbox
        {
            // With no current row, for example an empty list, this is null; the as-cast also gives
            // null if the row is bound to some other type.
            get { return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as EPuapMailbox; }
        }

        public bool SelectEnabled
        {
            set { btnSelect.Visible = value; }
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.buttons = new FlowLayoutPanel();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.btnSelect = new Button();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn { DataPropertyName = "MailboxName", HeaderText = "Nazwa" },
                new DataGridViewTextBoxColumn { DataPropertyName = "MailboxAddress", HeaderText = "Adres skrzynki" },
                new DataGridViewTextBoxColumn { DataPropertyName = "MailboxOwner", HeaderText = "Właściciel" } });
            this.grid.Dock = DockStyle.Fill;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.CellDoubleClick += (sender, e) => { if (btnSelect.Visible) presenter.Select(); else presenter.Edit(); };
            this.buttons.Dock = DockStyle.Bottom;
            this.buttons.FlowDirection = FlowDirection.RightToLeft;
            this.buttons.Height = 35;
            this.buttons.Controls.AddRange(new Control[] { this.btnClose, this.btnSelect, this.btnDelete, this.btnEdit, this.btnAdd });
            this.btnAdd.Text = "Dodaj...";
            this.btnAdd.Click += (sender, e) => presenter.Add();
            this.btnEdit.Text = "Zmień...";
            this.btnEdit.Click += (sender, e) => presenter.Edit();
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += (sender, e) => presenter.Delete();
            this.btnSelect.Text = "Wybierz";
            this.btnSelect.Click += (sender, e) => presenter.Select();
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Text = "Zamknij";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(600, 320);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.buttons);
            this.MinimizeBox = false;
            this.Name = "EPuapMailboxView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Książka adresowa ePUAP";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
