/*
 * Declares the document preview window, shown modal or modeless and optionally under a parent. It
 * takes its presenter, loads data into itself, and exposes switches for editing, the no-license
 * notice, additional info, the button panel and the tool strip, plus comment and name text.
 */
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.Common.SplashPres;

namespace FenvoFen.Presentation.Module.PreviewPres
{
    public interface IETwDocumentPreviewView : IWin32Window, ISplashSupportView
    {
        void Show();

        void Show(IWin32Window parent);

        DialogResult ShowDialog();

        DialogResult ShowDialog(IWin32Window parent);

        void Close();

        bool EditEnabled { get;  set;}

        bool ShowNoLicenseText { get; set; }

        string NoLicnseText { get; set; }

        string Comment { get; set; }

        DialogResult ShowMessage(string message, string title, MessageType type);

        void AttatchPresenter(IETwDocumentPreviewPres presenter);

        void LoadDataIntoView();

        string FenvoFenDocumentName { get; set; }

        /// <summary>
        /// Returns a description of each control whose input is invalid, as a string array.
        /// </summary>
        string[] GetInvalidControlsDescription();

        bool ShowAdditionalInfo { get; set; }

        bool ShowBottomButtonsPanel { get; set; }

        bool ShowToolStrip { get; set; }
    }
}
