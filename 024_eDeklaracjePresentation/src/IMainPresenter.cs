/*
 * Main window presenter contract. It opens the dialogs and runs program updates, license updates
 * and database backup. It switches between the declaration, JPK, ePUAP, CALRIVIO and FenvoFen
 * modules, and it blocks or renames main window actions keyed by MainViewActionsEnum. It also
 * extends ISplashSupportView.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Presentation.SplashPres;

namespace eDeklaracje.Presentation
{
    public interface IMainPresenter : ISplashSupportView
    {
        void ShowConfigurationView();
        void ShowTaxPayerManager();
        void ShowAboutBox();
        void ShowHelp();
        void ShowWhatsNew();
        void ShowRegisterView();
        void UpdateProgram();
        void ShowProgramUpdateError();
        void BeginUpdateLicenceAsync();
        void UpdateLicense(bool showMessageWhenNoUpdate);
        void BackupDatabase();
        void ShowAuthorizationForm();
        void SetActionsToBlock(MainViewActionsEnum[] actionsToBlock);
        void SetActionNames(Dictionary<MainViewActionsEnum, string> actionNamesDictionary);
        void ShowView();
        /// <summary>
        /// Overload that shows the window modally or not, under the given owner window.
        /// </summary>
        void ShowView(bool modal, IWin32Window parent);
        void CloseView();
        void ShowDefaultModule();
        void ShowModuleDeclarations();
        void ShowModuleJPK();
        void ShowModuleEPuap();
        void ShowModuleCALRIVIO();
        void ShowModuleFenvoFen();
        /// <summary>
        /// Takes only an object id; which object it names depends on the active module.
        /// </summary>
        void SelectObjectInActiveModule(int objectId);
        void InstallCertificate();
        void UpdateOnTaxPayerChanged();
    }
}
