/*
 * Contract for a print presenter that holds arrays of financial statements and of their forms,
 * prints them, shows its own view and displays single attachments.
 */
using Calrivio.Forms;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.PrintPres
{
    public interface IPrintPresenter
    {
        FinancialStatement[] FinancialStatements { get; set; }
        IFinancialStatementForm[] FinancialStatementForms { get; set; }

        void PrintFinancialStatement();
        void ShowView();

        void ShowAttachment(IObjasnienieZalacznik attachment);
    }
}
