using System;
using System.IO;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.AboutPres
{
    /// <summary>
    /// Okno "O programie" z danymi licencjobiorcy (brak w wersji demonstracyjnej) i warunkami
    /// licencji z pliku License.rtf w folderze programu.
    /// </summary>
    public class AboutPresenter : IAboutPresenter
    {
        private readonly IAboutView view;
        private readonly ILicenseTermsView licenseTermsView;

        public AboutPresenter(IAboutView view, ILicenseTermsView licenseTermsView)
        {
            if (view == null) throw new ArgumentNullException("view");
            if (licenseTermsView == null) throw new ArgumentNullException("licenseTermsView");

            this.view = view;
            this.licenseTermsView = licenseTermsView;
            view.AttachPresenter(this);
        }

        public Licensee Licensee { get; set; }

        public void ShowView()
        {
            view.Licensee = Licensee;
            view.ShowDialog();
        }

        public void ShowLicenseTerms()
        {
            licenseTermsView.LicenseFileName = Path.Combine(Configurator.Configurator.ApplicationFolder, "License.rtf");
            licenseTermsView.ShowDialog();
        }
    }
}
