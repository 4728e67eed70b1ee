/*
 * Declares the add/edit tax payer dialog: the name text, presenter attachment, typed messages that
 * return a DialogResult, a modal display that returns nothing, and closing.
 */
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    public interface IAddEditTaxPayerView
    {
        string TaxPayerName { get; set; }

        void AttatchPresenter(IAddEditTaxPayerPresenter taxPayerPresenter);

        DialogResult ShowMessage(string message, string title, MessageType type);
        void ShowDialog();
        void Close();

    }
}
