/*
 * A WinForms dialog that previews a declaration PDF in an embedded Acrobat control and lets the
 * user edit the declaration's name. Save and close requests go to the bound presenter. When the
 * form is first shown, it asks the presenter to render; the presenter sets PdfFilePath and calls
 * RefreshPdfPreview. RefreshPdfPreview loads the file, then, inside a blocking progress window,
 * re-parents to this form a window found by walking top-level windows. Saving requires a non-empty
 * name, sends a Tab into Acrobat's child window, and passes that window's process id to the
 * presenter; a successful save renders again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;
using System.IO;
using eDeklaracje.Common.SplashPres;
using eDeklaracje.Common.Controls;

namespace ePuap.Presentation.Module.TaxDeclarationPreviewPres
{
    public partial class TaxDeclarationPreviewView : Form, ISplashSupportView,
                                                      ITaxDeclarationPreviewView
    {
        /// <summary>
        /// Set by AttatchPresenter. The button and Shown handlers call it without checks, so it
        /// must be attached before the form is shown.
        /// </summary>
        private ITaxDeclarationPreviewPresenter _presenter;
        private IProgressReportPresenter _progressPres;
        private string _fileName;

        /// <summary>
        /// The progress presenter is configured once here, as a non-cancellable marquee that blocks
        /// the parent thread. Every RefreshPdfPreview call reuses it.
        /// </summary>
        public TaxDeclarationPreviewView(IProgressReportPresenter progressPresenter)
        {
            InitializeComponent();

            progressPresenter.AllowCancel = false;
            progressPresenter.BlockParentThread = true;
            progressPresenter.ProgressBarStyle = ProgressBarStyle.Marquee;
            progressPresenter.Text = "Tworzenie podglądu";
            progressPresenter.InformationOnStart = "Trwa przygotowanie podglądu do wydruku. Proszę czekać...";
            _progressPres = progressPresenter;
        }

        public string PdfFilePath
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public void RefreshPdfPreview()
        {
            // wczytanie do kontrolki
            FileInfo fi = new FileInfo(PdfFilePath);
            // The file is loaded only if it exists and is deleted right after loading. A missing
            // file leaves the viewer's current content, but the window step below still runs.
            if ( fi.Exists )
            {
                _pdfViewer.LoadFile(PdfFilePath);
                fi.Delete();
            }

            #region "Anonimowy delegat"
            // Both handles are read before the delegate is built. The delegate captures these
            // values and does not touch the controls itself.
            IntPtr acrobatWindow = _pdfViewer.Handle;
            IntPtr ourForm = this.Handle; 

            // The delegate locates the Acrobat window, makes this form its parent, minimizes then
            // restores it, and pumps pending messages. It returns null as its result.
            PracaZRaportem d = new PracaZRaportem(delegate
            {
                    IntPtr hWnd = FindWindow(acrobatWindow);

                    WinAPI.SetParent(hWnd, ourForm);
                    WinAPI.ShowWindow(hWnd, WinAPI.ShowWindowCommands.MINIMIZE);
                    WinAPI.ShowWindow(hWnd, WinAPI.ShowWindowCommands.RESTORE);
                    System.Windows.Forms.Application.DoEvents();
                    return null;
            });
            #endregion

            // Showing the progress view runs the delegate as its logic.
            _progressPres.Logic = d;
            _progressPres.ShowView();
        }

        /// <summary>
        /// First climbs the GW_OWNER chain from parentWindow to its topmost owner. It then walks
        /// that window's z-order siblings from GW_HWNDFIRST and stops at the first one owned
        /// directly by parentWindow that is not a WinForms control. It returns that handle, or
        /// IntPtr.Zero when the walk runs off the end.
        /// </summary>
        private IntPtr FindWindow(IntPtr parentWindow)
        {
            IntPtr w = WinAPI.GetWindow(parentWindow, WinAPI.GetWindow_Cmd.GW_OWNER);
            IntPtr x = w;
            // x is re-read from the current w on each pass, so the loop ends once w has no further
            // owner.
            while (x != IntPtr.Zero)
            {
                x = WinAPI.GetWindow(w, WinAPI.GetWindow_Cmd.GW_OWNER);
                if (x != IntPtr.Zero)
                    w = x;
            }

            
            bool found = false;
            IntPtr nextWindow = WinAPI.GetWindow(w, WinAPI.GetWindow_Cmd.GW_HWNDFIRST);
            while (nextWindow != IntPtr.Zero && !found)
            {
                try
                {
                    IntPtr owner = WinAPI.GetWindow(nextWindow, WinAPI.GetWindow_Cmd.GW_OWNER);
                    // Control.FromHandle returns null for windows not created by WinForms in this
                    // process, which excludes the form's own controls.
                    if (owner == parentWindow && Control.FromHandle(nextWindow) == null)
                    {
                        //not our controls though
                        break;
                    }
                }
                catch { }

                nextWindow = WinAPI.GetWindow(nextWindow, WinAPI.GetWindow_Cmd.GW_HWNDNEXT);
                
            }

            return nextWindow;
        }

        #region ITaxDeclarationPreviewView Members

        
        /// <summary>
        /// One flag drives three things: the Save button's enabled state, whether the name box is
        /// editable, and whether the name box is in the tab order. The getter reports only the
        /// button.
        /// </summary>
        public bool EditEnabled
        {
            get
            {
                return _saveButton.Enabled;
            }
            set
            {
                _saveButton.Enabled = value;
                _nameTextBox.ReadOnly = !value;
                _nameTextBox.TabStop = value;
            }
        }

        public string Comment
        {
            get
            {
                return _replyLabel.Text;
            }
            set
            {
                _replyLabel.Text = value;
                
            }
        }

        public string TaxDeclarationName
        {
            get
            {
                return _nameTextBox.Text;
            }
            set
            {
                _nameTextBox.Text = value; ;
            }
        }

        /// <summary>
        /// Each message type maps to an icon. Only Question shows Yes and No buttons; all other
        /// types show OK, and an unlisted type gets no icon.
        /// </summary>
        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            switch (type)
            {
                case MessageType.Information:
                    icon = MessageBoxIcon.Asterisk;
                    break;
                case MessageType.Warning:
                    icon = MessageBoxIcon.Exclamation;
                    break;
                case MessageType.Critical:
                    icon = MessageBoxIcon.Hand;
                    break;
                case MessageType.Question:
                    icon = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.YesNo;
                    break;
            }

            return MessageBox.Show(message, title, buttons, icon );
        }

        public void AttatchPresenter(ITaxDeclarationPreviewPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// These explicit interface members forward to the Form methods of the same names.
        /// </summary>
        void ITaxDeclarationPreviewView.Show()
        {
            Show();
        }

        void ITaxDeclarationPreviewView.Show(IWin32Window owner)
        {
            Show(owner);
        }

        DialogResult ITaxDeclarationPreviewView.ShowDialog()
        {
            return ShowDialog();
        }

        DialogResult ITaxDeclarationPreviewView.ShowDialog(IWin32Window owner)
        {
            return ShowDialog(owner);
        }

        void ITaxDeclarationPreviewView.Close()
        {
            Close();
        }
        #endregion

        #region ISplashSupportView Members

        bool ISplashSupportView.Visible
        {
            get { return Visible; }
        }

        event EventHandler ISplashSupportView.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        void ISplashSupportView.Activate()
        {
            Activate();
        }
        #endregion

        /// <summary>
        /// Only the name box's color changes here. An empty name is shown in the Info color while
        /// the box has focus and in red otherwise; any text restores the Window color.
        /// </summary>
        private void CheckSaveButton()
        {
            if (String.IsNullOrEmpty(_nameTextBox.Text))
            {
                if(this.ActiveControl == _nameTextBox)
                    _nameTextBox.BackColor = SystemColors.Info;
                else
                    _nameTextBox.BackColor = Color.Red;
            }
            else
            {
                _nameTextBox.BackColor = SystemColors.Window;
            }
        }

        private void _closeButton_Click(object sender, EventArgs e)
        {
            _presenter.Close();
        }

        private void _saveButton_Click(object sender, EventArgs e)
        {
            // A name is required before anything is read from Acrobat. Focus returns to the name
            // box so the user can type one.
            if (String.IsNullOrEmpty(_nameTextBox.Text))
            {
                ShowMessage("Wymagane jest wprowadzenie opisu dla deklaracji.", "Walidacja", MessageType.Warning);
                _nameTextBox.Select();
                return;
            }

            // Focus moves to the Acrobat control's first child window and a Tab is sent, with
            // messages pumped before and after, before the data is read.
            IntPtr hWnd = WinAPI.GetWindow(_pdfViewer.Handle, WinAPI.GetWindow_Cmd.GW_CHILD);
            WinAPI.SetFocus( hWnd ); 
            Application.DoEvents();
            SendKeys.SendWait("{TAB}");
            Application.DoEvents();

            // The process owning that child window is the id the presenter's Save uses to locate
            // Acrobat's XML data.
            uint processID;
            WinAPI.GetWindowThreadProcessId(hWnd, out processID);

            
            // Only a successful save triggers a new render of the preview.
            if (_presenter.Save((int)processID))
                _presenter.RefreshPDF();
        }

        private void _nameTextBox_TextChanged(object sender, EventArgs e)
        {
            CheckSaveButton();
        }

        private void _nameTextBox_Enter(object sender, EventArgs e)
        {
            CheckSaveButton();
        }

        private void _nameTextBox_Leave(object sender, EventArgs e)
        {
            CheckSaveButton();
        }

        private void OnShow(object sender, EventArgs e)
        {
            _presenter.RefreshPDF();
            // After the first render, the form's width changes by one pixel.
            this.Width++;
        }
    }
}
