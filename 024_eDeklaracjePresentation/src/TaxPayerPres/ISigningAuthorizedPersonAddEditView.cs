/*
 * Declares the signing authorized person dialog: presenter attachment, the Person it shows, and
 * modal display over a parent window that returns a DialogResult.
 */
using eDeklaracje.Entities;
using System.Windows.Forms;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    public interface ISigningAuthorizedPersonAddEditView
    {
        void AttatchPresenter(ISigningAuthorizedPersonAddEditPresenter presenter);
        SigningAuthorizedPerson Person { get; set; }

        DialogResult ShowDialog(IWin32Window parent);
    }
}
