/*
 * Holds the XML text for a preview window and serves it to the view. The view reads XmlText when
 * it is shown, and copy and help requests come back here from the view. ShowView shows the view
 * modelessly and always returns true.
 */
using System;
using ePuap.Presentation.Module.HelpPres;
using System.Windows.Forms;

namespace ePuap.Presentation.Module.XmlPreviewPres
{
    public class XmlPreviewPresenter : IXmlPreviewPresenter
    {
        private readonly IXmlPreviewView _view;
        private IHelpPresenter _helpPres;
        private string _xmlText;
        

        /// <summary>
        /// Both arguments are required, and the view is bound to this presenter last.
        /// </summary>
        public XmlPreviewPresenter(IXmlPreviewView view, IHelpPresenter helpPres)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (helpPres == null)
            {
                throw new ArgumentNullException("helpPres");
            }
            

            _view = view;
            _helpPres = helpPres;
            view.AttachPresenter(this);
        }

        #region IXmlPreviewPresenter Members

        public string XmlText
        {
            get
            {
                return _xmlText;
            }
            set { _xmlText = value; }
        }

        public bool ShowView()
        {
            _view.Show();
            return true;
        }

        public void ShowHelp()
        {
            try
            {
                _helpPres.ShowView();
            }
            catch 
            { }
        }

        public void CopyToClipboard()
        {
            // Clipboard.SetText throws on null or empty text, so XmlText must hold text before
            // copying.
            Clipboard.SetText(XmlText);
        }

        #endregion
    }
}
