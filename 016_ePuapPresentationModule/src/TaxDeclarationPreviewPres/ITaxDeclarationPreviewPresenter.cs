/*
 * Presenter contract for a document's PDF preview: the document and its form type are set, then
 * the view is shown modal or modeless to a parent.
 */
using eDeklaracje.Common.SplashPres;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Presentation.Module.TaxDeclarationPreviewPres
{
    public interface ITaxDeclarationPreviewPresenter : ISplashSupportView
    {
        EPuapDocument EPuapDocument { get; set; }
        ITaxDeclarationFormType TaxDeclarationFormType { get; set; }

        void RefreshPDF();
        void ShowView();
        void ShowView(bool modal, System.Windows.Forms.IWin32Window parent);
        void Close();

        bool Save(int acrobatProcessId);
    }
}
