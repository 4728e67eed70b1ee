/*
 * Declares the form management view, which takes its presenter and exposes the selected forms, a
 * show-only-current-forms flag and its window as an IWin32Window.
 */
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.FormManagementPres
{
    public interface IFormManagementView : IView
    {
        #region Presenters handling
        void AttatchPresenter(IFormManagementPresenter formManagementPresenter);
        #endregion

        bool ShowOnlyCurrentForms { get; set; }

        BindingListEx<FenvoFenDocumentForm> SelectedForms { get; }

        IWin32Window WindowHandle { get; }
    }
}
