/*
 * Declares the dialog driven by a defaults presenter. It offers modal display, typed messages that
 * return a DialogResult, presenter attachment and a refresh of the declaration description.
 */
using System.Windows.Forms;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.TaxDeclarationDefaultsPres
{
    public interface ITaxDeclarationDefaultsView
    {
        DialogResult ShowDialog();
        DialogResult ShowMessage(string message, string title, MessageType type);
        void AttachPresenter(ITaxDeclarationDefaultsPresenter presenter);
        void UpdateTaxDeclarationDescription();
    }
}
