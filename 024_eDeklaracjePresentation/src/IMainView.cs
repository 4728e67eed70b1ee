/*
 * Main window contract. The presenter sets the title, the action names and which buttons are
 * visible. It reports license and program update progress, marks modules inaccessible, and shows a
 * module by passing that module's IModulePresenter, or shows a blank one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Presentation.SplashPres;

namespace eDeklaracje.Presentation
{
    public interface IMainView : IView, ISplashSupportView
    {
        string Title { get; set; }
        /// <summary>
        /// Write-only; the view receives a map from actions to their names.
        /// </summary>
        Dictionary<MainViewActionsEnum, string> ActionNames { set; }

        DialogResult ShowMessage(string message, string title, MessageType type);

        bool ShowRegisterButton { get; set; }
        bool ShowUpdateLicenseButton { get; set; }
        bool ShowBackupDBButton { get; set; }

        /// <summary>
        /// Window handle for places that need an IWin32Window owner, since this interface does not
        /// extend it.
        /// </summary>
        IWin32Window Win32Handle { get; }

        void ShowLicenceUpdatedSmallMessage();
        void HideLicenceUpdatedSmallMessage();
        /// <summary>
        /// Progress is given as an int percentage.
        /// </summary>
        void ShowProgramUpdateProgress(int progressPercentage);
        void ShowProgramUpdateCompleted();
        void ShowProgramUpdateError();
        void AttachPresenter(IMainPresenter presenter);

        void SetModuleDeklaracjeInaccessible();
        void SetModuleJPKInaccessible();
        void SetModuleCALRIVIOInaccessible();
        void SetModuleEPuapInaccessible();
        void SetModuleFenvoFenInaccessible();

        void ShowModuleBlank();
        void ShowModuleDeclarations(IModulePresenter modulePresenter);
        void ShowModuleJPK(IModulePresenter modulePresenter);
        void ShowModuleEPuap(IModulePresenter modulePresenter);
        void ShowModuleCALRIVIO(IModulePresenter modulePresenter);
        void ShowModuleFenvoFen(IModulePresenter modulePresenter);
    }
}
