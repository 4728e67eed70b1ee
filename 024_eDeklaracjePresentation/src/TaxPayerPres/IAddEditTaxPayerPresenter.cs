/*
 * Declares the presenter contract for adding or editing one tax payer, exposed read-only through
 * TaxPayer.
 */
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    public interface IAddEditTaxPayerPresenter
    {
        TaxPayer TaxPayer { get; }

        void AddTaxPayer();
        void Cancel();
        void ShowAddView();
        void ShowEditView(TaxPayer taxPayerToEdit);
    }
}
