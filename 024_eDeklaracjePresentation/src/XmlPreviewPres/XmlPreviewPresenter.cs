/*
 * Drives the XML preview window. The constructor attaches itself to the view, and the caller sets
 * XmlText before ShowView. The view then shows that text and calls back here to copy it or open
 * help.
 */
using System;
using System.Windows.Forms;
using eDeklaracje.Presentation.HelpPres;

namespace eDeklaracje.Presentation.XmlPreviewPres
{
    /// <summary>
    /// Podgląd dokumentu XML deklaracji z kopiowaniem do schowka.
    /// </summary>
    public class XmlPreviewPresenter : IXmlPreviewPresenter
    {
        private readonly IXmlPreviewView view;
        private readonly IHelpPresenter helpPresenter;

        public XmlPreviewPresenter(IXmlPreviewView view, IHelpPresenter helpPresenter)
        {
            if (view == null) throw new ArgumentNullException("view");
            if (helpPresenter == null) throw new ArgumentNullException("helpPresenter");

            this.view = view;
            this.helpPresenter = helpPresenter;
            // Attached before any showing, so the view's button and Shown handlers find a
            // presenter.
            view.AttachPresenter(this);
        }

        public string XmlText { get; set; }

        public bool ShowView()
        {
            view.Show();
            return true;
        }

        public void ShowHelp()
        {
            try
            {
                // Any failure of the help window is swallowed, so the preview stays usable.
                helpPresenter.ShowView();
            }
            catch
            {
            }
        }

        public void CopyToClipboard()
        {
            // Needs non-empty XmlText, which Clipboard.SetText requires.
            Clipboard.SetText(XmlText);
        }
    }
}
