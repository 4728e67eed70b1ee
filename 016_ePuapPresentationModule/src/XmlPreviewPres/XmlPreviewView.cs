/*
 * A form that shows the presenter's XmlText in a scrollable multiline box, with buttons to copy
 * the text through the presenter and to close the form.
 */
using System.Windows.Forms;
using System;

namespace ePuap.Presentation.Module.XmlPreviewPres
{
    public partial class XmlPreviewView : Form, IXmlPreviewView
    {
        private IXmlPreviewPresenter _presenter;
        
        public XmlPreviewView()
        {
            InitializeComponent();
        }


        #region IXmlPreviewView Members

        public void AttachPresenter(IXmlPreviewPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// Show and ShowDialog hide Form's methods so that the presenter's text is loaded, and the
        /// caret placed at the start with nothing selected, before display. This happens only when
        /// they are called through this type or its interface, not through a Form reference.
        /// </summary>
        public new void Show()
        {
            _xmlTextBox.Text = _presenter.XmlText;
            _xmlTextBox.Select(0, 0);
            
            base.Show();
        }

        public new DialogResult ShowDialog()
        {
            _xmlTextBox.Text = _presenter.XmlText;
            _xmlTextBox.Select(0, 0);

            return base.ShowDialog();
        }


        #endregion

        private void _copyToClipboardButton_Click(object sender, EventArgs e)
        {
            _presenter.CopyToClipboard();
        }

        private void _closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
