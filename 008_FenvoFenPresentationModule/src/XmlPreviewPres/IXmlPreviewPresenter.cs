using System;
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.XmlPreviewPres
{
    /// <summary>
    /// Shows one writ in the editor of its form version; a new or unsigned writ can be edited and
    /// saved. Set FenvoFenDocument before ShowView.
    /// </summary>
    public interface IXmlPreviewPresenter
    {
        FenvoFenDocument FenvoFenDocument { get; set; }

        void ShowView();

        void ShowView(bool modal, IWin32Window parent);

        /// <summary>
        /// Saves the edited writ; returns whether it was saved.
        /// </summary>
        bool Save();

        /// <summary>
        /// Asks whether to save a changed writ before the view closes; false keeps it open.
        /// </summary>
        bool CanClose();

        void ShowXml();

        void ShowHelp();

        void Activate();

        event EventHandler VisibleChanged;
    }

    public interface IXmlPreviewView : IWin32Window
    {
        void AttachPresenter(IXmlPreviewPresenter presenter);

        /// <summary>
        /// The editor of the writ's form version, or null to show the XML text only.
        /// </summary>
        IETwDocumentEditor Editor { get; set; }

        string XmlText { set; }

        bool EditEnabled { get; set; }

        bool ShowNoLicenseText { get; set; }

        string NoLicnseText { get; set; }

        string FenvoFenDocumentName { get; set; }

        DialogResult ShowMessage(string message, string title, eDeklaracje.Common.MessageType type);

        void Show(IWin32Window parent);

        DialogResult ShowDialog(IWin32Window parent);

        void Activate();

        event EventHandler VisibleChanged;
    }
}
