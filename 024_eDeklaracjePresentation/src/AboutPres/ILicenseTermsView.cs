/*
 * Modal view contract that shows license terms from a named file.
 */
using System.Windows.Forms;

namespace eDeklaracje.Presentation.AboutPres
{
    public interface ILicenseTermsView
    {
        string LicenseFileName { get; set; }

        DialogResult ShowDialog();
    }
}
