/*
 * View contract for the about dialog: it receives its presenter and the licensee, and shows itself
 * modally.
 */
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.AboutPres
{
    public interface IAboutView
    {
        Licensee Licensee { get; set; }

        void AttachPresenter(IAboutPresenter presenter);
        DialogResult ShowDialog();
    }
}
