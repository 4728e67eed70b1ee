using System;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.Presentation.ErrorPres;
using eDeklaracje.Presentation.HelpPres;

namespace eDeklaracje.Presentation.RegisterPres
{
    /// <summary>
    /// Rejestracja programu kluczem produktu w usłudze licencji producenta. ShowView zwraca true,
    /// gdy usługa przyjęła klucz.
    /// </summary>
    public class RegisterPresenter : IRegisterPresenter
    {
        private readonly IRegisterView view;
        private readonly ILicenseManager licenseManager;
        private readonly IErrorPresenter errorPresenter;
        private readonly IHelpPresenter helpPresenter;
        private bool registered;

        public RegisterPresenter(IRegisterView view, ILicenseManager licenseManager, IErrorPresenter errorPresenter, IHelpPresenter helpPresenter)
        {
            if (view == null) throw new ArgumentNullException("view");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");
            if (errorPresenter == null) throw new ArgumentNullException("errorPresenter");
            if (helpPresenter == null) throw new ArgumentNullException("helpPresenter");

            this.view = view;
            this.licenseManager = licenseManager;
            this.errorPresenter = errorPresenter;
            this.helpPresenter = helpPresenter;
            view.AttachPresenter(this);
        }

        public void Register()
        {
            string key = view.ProductKey;
            if (string.IsNullOrEmpty(key) || key.Trim().Length == 0)
            {
                view.ShowMessage(RegisterViewMessages.ERROR_KEY_NOT_ENTERED, RegisterViewMessages.ENTER_KEY_CAPTION, MessageType.Warning);
                return;
            }

            try
            {
                if (licenseManager.Register(key.Trim()))
                {
                    Licensee licensee = licenseManager.GetLicensee();
                    registered = true;
                    view.ShowMessage(string.Format(RegisterViewMessages.REGISTRATION_SUCCESSFULL, licensee != null ? licensee.CompanyName : string.Empty), RegisterViewMessages.ENTER_KEY_CAPTION, MessageType.Information);
                    view.Close();
                }
                else
                {
                    view.ShowMessage(RegisterViewMessages.ERROR_INVALID_KEY, RegisterViewMessages.ENTER_KEY_CAPTION, MessageType.Warning);
                }
            }
            catch (Exception ex)
            {
                errorPresenter.SetError(RegisterViewMessages.ERROR_DURING_REGISTRATION, RegisterViewMessages.ENTER_KEY_CAPTION, ex);
                errorPresenter.ShowView();
            }
        }

        public bool ShowView()
        {
            registered = false;
            view.ShowDialog();
            return registered;
        }

        public void ShowHelp()
        {
            try
            {
                helpPresenter.ShowView();
            }
            catch
            {
            }
        }
    }
}
