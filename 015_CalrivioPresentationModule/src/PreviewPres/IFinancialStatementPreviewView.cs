/*
 * Contract for the preview window that a presenter drives. It doubles as a Win32 owner handle and
 * a splash-supporting view, and it can be shown modeless or modal. It exposes flags for editing,
 * licence text, comments and panel visibility. It also loads data into its controls and reports
 * which controls hold invalid input.
 */
using Calrivio.Forms;
using eDeklaracje.Common;
using eDeklaracje.Common.SplashPres;
using eDeklaracje.Entities;
using System.Windows.Forms;

namespace Calrivio.Presentation.Module.PreviewPres
{
    public interface IFinancialStatementPreviewView : IWin32Window, ISplashSupportView
    {
        void Show();
        void Show(IWin32Window parent);
        DialogResult ShowDialog();
        DialogResult ShowDialog(IWin32Window parent);

        void Close();

        bool EditEnabled { get; set; }
        bool ShowNoLicenseText { get; set; }
        string NoLicnseText { get; set; }
        string Comment { get; set; }
        string FinancialStatementName { get; set; }

        /// <summary>
        /// Shows a message of the given type and returns the button the user chose.
        /// </summary>
        DialogResult ShowMessage(string message, string title, MessageType type);
        void AttatchPresenter(IFinancialStatementPreviewPres presenter);
        void LoadDataIntoView();

        /// <summary>
        /// Returns one description string for each invalid entry the view finds.
        /// </summary>
        string[] GetInvalidControlsDescription();

        bool ShowAdditionalInfo { get; set; }
        bool ShowBottomButtonsPanel { get; set; }
        bool ShowToolStrip { get; set; }
    }
}
