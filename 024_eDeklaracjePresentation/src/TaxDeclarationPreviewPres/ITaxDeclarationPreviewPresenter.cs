/*
 * Declares the preview presenter contract, which itself extends ISplashSupportView so that a
 * splash can follow it. It carries the declaration, its form type and a new-declaration flag. It
 * offers PDF refresh, modeless or modal showing with a parent, closing, a bool save given a
 * process id, XML export and import, and an external editor.
 */
using eDeklaracje.Entities;
using eDeklaracje.Presentation.SplashPres;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Presentation.TaxDeclarationPreviewPres
{
    public interface ITaxDeclarationPreviewPresenter : ISplashSupportView
    {
        TaxDeclaration TaxDeclaration { get; set; }
        ITaxDeclarationFormType TaxDeclarationFormType { get; set; }

        bool IsNewDeclaration { get; set;}

        void RefreshPDF();
        void ShowView();
        void ShowView(bool modal, System.Windows.Forms.IWin32Window parent);
        void Close();

        bool Save(int acrobatProcessId);
        void SaveXmlToFile();
        bool ImportXmlFromFile();

        void OpenExternalEditor();
    }
}
