/*
 * Modal dialog that edits a document name in one text box: IRenameView.ShowDialog runs it and
 * EPuapDocumentName reads and writes the box. The OK handler closes with DialogResult.OK only when
 * the box is non-empty. The box's background is recolored on every text change, focus entry and
 * focus exit to flag an empty name.
 */
namespace ePuap.Presentation.Module.RenamePres
{
    using eDeklaracje.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RenameView : Form, IRenameView
    {
        private IContainer components;
        private TableLayoutPanel mainLayout;
        private FlowLayoutPanel buttonFlowPanel;
        private Button cancelButton;
        private Button okButton;
        private TextBox customFileNameTextBox;
        private Label label1;

        public RenameView()
        {
            this.InitializeComponent();
        }

        private void CustomFileNameTextBox_TextChanged(object sender, EventArgs e)
        {
            this.SetBackgroundColorForCustomFileName();
        }

        private void CustomFileNameTextBox_Enter(object sender, EventArgs e)
        {
            this.SetBackgroundColorForCustomFileName();
        }

        private void CustomFileNameTextBox_Leave(object sender, EventArgs e)
        {
            this.SetBackgroundColorForCustomFileName();
        }

        /// <summary>
        /// Maps straight to the text box, so the value read after the dialog closes is whatever the
        /// user left there, at most 64 characters because of the MaxLength set in
        /// InitializeComponent.
        /// </summary>
        public string EPuapDocumentName
        {
            get
            {
                return this.customFileNameTextBox.Text;
            }
            set
            {
                this.customFileNameTextBox.Text = value;
            }
        }

        /// <summary>
        /// Empty and focused gives the Info color as a prompt, empty and not focused gives red, and
        /// any text restores the normal Window color. Whitespace counts as text, so a name made
        /// only of spaces is not flagged.
        /// </summary>
        private void SetBackgroundColorForCustomFileName()
        {
            if (string.IsNullOrEmpty(this.customFileNameTextBox.Text))
            {
                if (this.ActiveControl == this.customFileNameTextBox)
                {
                    this.customFileNameTextBox.BackColor = SystemColors.Info;
                }
                else
                {
                    this.customFileNameTextBox.BackColor = Color.Red;
                }
            }
            else
            {
                this.customFileNameTextBox.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Only Question gets Yes/No buttons; every other type shows a single OK button, and a type
        /// outside the four cases shows no icon.
        /// </summary>
        private DialogResult ShowMessage(string message, string caption, MessageType type)
        {
            MessageBoxIcon none = MessageBoxIcon.None;
            MessageBoxButtons oK = MessageBoxButtons.OK;
            switch (type)
            {
                case MessageType.Information:
                    none = MessageBoxIcon.Asterisk;
                    break;

                case MessageType.Warning:
                    none = MessageBoxIcon.Exclamation;
                    break;

                case MessageType.Error:
                    none = MessageBoxIcon.Hand;
                    break;

                case MessageType.Question:
                    none = MessageBoxIcon.Question;
                    oK = MessageBoxButtons.YesNo;
                    break;
            }
            return MessageBox.Show(message, caption, oK, none);
        }

        /// <summary>
        /// Runs both on a click and on Enter, because okButton is the form's AcceptButton. An empty
        /// name shows a warning and puts focus back in the box instead of closing. Cancel needs no
        /// handler, since its DialogResult.Cancel closes the form by itself.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.customFileNameTextBox.Text))
            {
                this.ShowMessage("Wprowadź nazwę dokumentu.", MainViewTitles.DOCUMENT_ERROR_TITLE, MessageType.Warning);
                this.customFileNameTextBox.Select();
            }
            else
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainLayout = new TableLayoutPanel();
            this.buttonFlowPanel = new FlowLayoutPanel();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.customFileNameTextBox = new TextBox();
            this.label1 = new Label();
            this.mainLayout.SuspendLayout();
            this.buttonFlowPanel.SuspendLayout();
            base.SuspendLayout();
            this.mainLayout.ColumnCount = 2;
            this.mainLayout.ColumnStyles.Add(new ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.mainLayout.Controls.Add(this.buttonFlowPanel, 0, 1);
            this.mainLayout.Controls.Add(this.customFileNameTextBox, 1, 0);
            this.mainLayout.Controls.Add(this.label1, 0, 0);
            this.mainLayout.Dock = DockStyle.Fill;
            this.mainLayout.Location = new Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 2;
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.mainLayout.RowStyles.Add(new RowStyle());
            this.mainLayout.Size = new Size(0x1bc, 0x49);
            this.mainLayout.TabIndex = 0;
            this.buttonFlowPanel.AutoSize = true;
            this.buttonFlowPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.mainLayout.SetColumnSpan(this.buttonFlowPanel, 2);
            this.buttonFlowPanel.Controls.Add(this.cancelButton);
            this.buttonFlowPanel.Controls.Add(this.okButton);
            this.buttonFlowPanel.Dock = DockStyle.Fill;
            this.buttonFlowPanel.FlowDirection = FlowDirection.RightToLeft;
            this.buttonFlowPanel.Location = new Point(6, 0x29);
            this.buttonFlowPanel.Margin = new Padding(6, 3, 6, 3);
            this.buttonFlowPanel.Name = "buttonFlowPanel";
            this.buttonFlowPanel.Size = new Size(0x1b0, 0x1d);
            this.buttonFlowPanel.TabIndex = 2;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(0x162, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(0x4b, 0x17);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.okButton.Location = new Point(0x111, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(0x4b, 0x17);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.customFileNameTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.customFileNameTextBox.Location = new Point(0x8b, 9);
            this.customFileNameTextBox.Margin = new Padding(6, 3, 6, 3);
            this.customFileNameTextBox.MaxLength = 0x40;
            this.customFileNameTextBox.Name = "customFileNameTextBox";
            this.customFileNameTextBox.Size = new Size(0x12b, 20);
            this.customFileNameTextBox.TabIndex = 1;
            this.customFileNameTextBox.TextChanged += new EventHandler(this.CustomFileNameTextBox_TextChanged);
            this.customFileNameTextBox.Enter += new EventHandler(this.CustomFileNameTextBox_Enter);
            this.customFileNameTextBox.Leave += new EventHandler(this.CustomFileNameTextBox_Leave);
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x7f, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa dokumentu*:";
            base.AcceptButton = this.okButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(0x1bc, 0x49);
            base.Controls.Add(this.mainLayout);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RenameDocumentView";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zmiana nazwy dokumentu";
            this.mainLayout.ResumeLayout(false);
            this.mainLayout.PerformLayout();
            this.buttonFlowPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        DialogResult IRenameView.ShowDialog()
        {
            return base.ShowDialog();
        }
    }
}
