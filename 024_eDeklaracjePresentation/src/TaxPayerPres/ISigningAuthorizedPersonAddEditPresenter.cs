/*
 * Declares the signing authorized person presenter contract: a TaxPayerId, the Person, and a
 * ShowView that takes a parent window and returns bool.
 */
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    public interface ISigningAuthorizedPersonAddEditPresenter
    {
        int TaxPayerId { get; set; }
        SigningAuthorizedPerson Person { get; set; }
        bool ShowView(IWin32Window parent);
    }
}
