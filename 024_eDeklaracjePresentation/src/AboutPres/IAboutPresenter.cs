/*
 * Presenter contract for the about dialog; it holds the licensee and opens the license terms.
 */
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.AboutPres
{
    public interface IAboutPresenter
    {
        Licensee Licensee { get; set; }

        void ShowView();
        void ShowLicenseTerms();
    }
}
