/*
 * Shows an information dialog that the user can opt out of, and remembers that choice under a
 * configuration key. The presenter passes caption and information text straight through to the
 * view, and it keeps the key and the initial checkbox state itself. ShowView asks the configurator
 * whether the key is suppressed and skips the dialog if so. Otherwise it shows the form modally
 * and stores the suppression when the box was ticked. The view is a fixed-size dialog with an
 * icon, a label, the checkbox and one OK button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eDeklaracje.Presentation.MessageNotShowAgainPres
{
    public class MessageNotShowAgainPresenter : IMessageNotShowAgainPresenter
    {
        private readonly IMessageNotShowAgainView view;
        private string configurationKey;
        private bool notShowChecked;

        public MessageNotShowAgainPresenter(IMessageNotShowAgainView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            this.view = view;
        }

        public string Caption { get { return view.Caption; } set { view.Caption = value; } }
        public string Information { get { return view.Information; } set { view.Information = value; } }

        public string ConfigurationKey
        {
            get { return configurationKey; }
            set { configurationKey = value; }
        }

        public bool NotShowChecked
        {
            get { return notShowChecked; }
            set { notShowChecked = value; }
        }

        /// <summary>
        /// Without a key, the dialog always shows and nothing is stored. With a key, a true result
        /// from GetNotShowMessage suppresses the dialog entirely.
        /// </summary>
        public void ShowView()
        {
            var showMessage = true;
            if (!string.IsNullOrEmpty(ConfigurationKey))
            {
                showMessage = !eDeklaracje.Configurator.Configurator.GetNotShowMessage(ConfigurationKey);
            }
            else
            {
                // With no key, the choice could not be saved, so the checkbox is hidden.
                view.ShowNotShowAgainCheckbox = false;
            }
            if (showMessage)
            {
                // Pre-ticks the box from NotShowChecked before the modal call, which blocks until
                // the form closes.
                view.NotShowAgainChecked = NotShowChecked;
                view.ShowDialog();

                // Only a ticked box is written back, so this method never clears a suppression
                // that is already stored.
                if (!string.IsNullOrEmpty(ConfigurationKey) && view.NotShowAgainChecked)
                {
                    eDeklaracje.Configurator.Configurator.SetNotShowMessage(ConfigurationKey, view.NotShowAgainChecked);
                }
            }
        }
    }

    public class MessageNotShowAgainView : Form, IMessageNotShowAgainView
    {
        private System.ComponentModel.IContainer components;
        private CheckBox notShowCheckbox;
        private Button okButton;
        private Label informationLabel;
        private PictureBox pictureBox1;

        public MessageNotShowAgainView()
        {
            InitializeComponent();
        }

        public string Information { get { return informationLabel.Text; } set { informationLabel.Text = value; } }
        public string Caption { get { return Text; } set { Text = value; } }
        public bool ShowNotShowAgainCheckbox { get { return notShowCheckbox.Visible; } set { notShowCheckbox.Visible = value; } }
        public bool NotShowAgainChecked { get { return notShowCheckbox.Checked; } set { notShowCheckbox.Checked = value; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK button is both AcceptButton and CancelButton, so Enter, Esc and a click on OK all
        /// close the form with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageNotShowAgainView));
            this.notShowCheckbox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.informationLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // notShowCheckbox
            // 
            this.notShowCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.notShowCheckbox.AutoSize = true;
            this.notShowCheckbox.Location = new System.Drawing.Point(185, 108);
            this.notShowCheckbox.Name = "notShowCheckbox";
            this.notShowCheckbox.Size = new System.Drawing.Size(115, 17);
            this.notShowCheckbox.TabIndex = 0;
            this.notShowCheckbox.Text = "Nie pokazuj ponownie";
            this.notShowCheckbox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(306, 104);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // informationLabel
            // 
            this.informationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.informationLabel.Location = new System.Drawing.Point(34, 11);
            this.informationLabel.Name = "informationLabel";
            this.informationLabel.Size = new System.Drawing.Size(347, 81);
            this.informationLabel.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // MessageNotShowAgainView
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(393, 139);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.informationLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.notShowCheckbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageNotShowAgainView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "<CAPTION>";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The explicit interface implementation forwards to Form.ShowDialog, so the presenter can
        /// open the form through IMessageNotShowAgainView.
        /// </summary>
        DialogResult IMessageNotShowAgainView.ShowDialog()
        {
            return ShowDialog();
        }
    }
}
