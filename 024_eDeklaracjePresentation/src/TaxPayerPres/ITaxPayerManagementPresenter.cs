/*
 * Declares the tax payer management presenter contract, which extends ISplashSupportView. It holds
 * a read-only bindable tax payer list and the selection. It offers refresh, add, delete, edit,
 * properties, choose and ViewChangedTaxPayer, showing with taskbar and parent options, cancel and
 * help.
 */
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.Presentation.SplashPres;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    public interface ITaxPayerManagementPresenter : ISplashSupportView
    {
        BindingListEx<TaxPayer> TaxPayers { get; }
        TaxPayer SelectedTaxPayer { get; }
        void UpdateTaxPayers();

        void Add();
        void Delete();
        void Edit();
        void ShowPropertiesView();
        void ChooseTaxPayer();
        void ViewChangedTaxPayer();
        void ShowView(bool showInTaskbar, System.Windows.Forms.IWin32Window parent);
        void Cancel();
        void ShowHelp();
    }
}
