using System;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module.XmlPreviewPres
{
    /// <summary>
    /// Shows one JPK file in the preview control of its form version (or as XML text when the
    /// module has none); a file not yet sent can be edited and saved. Set JpkDocument before
    /// ShowView.
    /// </summary>
    public interface IXmlPreviewPresenter
    {
        JpkDocument JpkDocument { get; set; }

        void ShowView();

        void ShowView(bool modal, IWin32Window parent);

        /// <summary>
        /// Saves the edited file to the document; returns whether it was saved.
        /// </summary>
        bool Save();

        /// <summary>
        /// Asks whether to save a changed file before the view closes; false keeps it open.
        /// </summary>
        bool CanClose();

        void Print();

        void ShowXml();

        void ShowHelp();

        void Activate();

        event EventHandler VisibleChanged;
    }

    public interface IXmlPreviewView : IWin32Window
    {
        void AttachPresenter(IXmlPreviewPresenter presenter);

        /// <summary>
        /// The preview control of the file's form version, or null to show the XML text only.
        /// </summary>
        Control Editor { get; set; }

        string XmlText { set; }

        bool EditEnabled { get; set; }

        bool PrintEnabled { get; set; }

        bool ShowNoLicenseText { get; set; }

        string NoLicnseText { get; set; }

        string JpkDocumentName { get; set; }

        DialogResult ShowMessage(string message, string title, MessageType type);

        void Show(IWin32Window parent);

        DialogResult ShowDialog(IWin32Window parent);

        void Activate();

        event EventHandler VisibleChanged;
    }
}
