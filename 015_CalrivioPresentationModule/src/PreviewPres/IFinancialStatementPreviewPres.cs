/*
 * Contract for a presenter that holds a financial statement and its form. It shows the preview
 * either modeless or modal over a parent, and saves, prints, signs or imports the statement's
 * data. It also extends splash-screen support.
 */
using Calrivio.Forms;
using eDeklaracje.Common.SplashPres;
using eDeklaracje.Entities;
using System.Windows.Forms;

namespace Calrivio.Presentation.Module.PreviewPres
{
    public interface IFinancialStatementPreviewPres : ISplashSupportView
    {
        FinancialStatement FinancialStatement { get; set; }
        IFinancialStatementForm FinancialStatementForm { get; set; }
        void ShowView();
        void ShowView(bool modal, IWin32Window parent);
        void Close();
        /// <summary>
        /// The flag asks for a message after a successful save.
        /// </summary>
        bool Save(bool showMessageOnSuccess);
        /// <summary>
        /// Printing takes the data and the signatures explicitly, with a parent window for any
        /// dialog.
        /// </summary>
        void PrintFinancialStatement(FinancialStatementData statementData, FinancialStatementSignature[] signatures, IWin32Window parent);
        void Sign();
        void ImportData();
    }
}
