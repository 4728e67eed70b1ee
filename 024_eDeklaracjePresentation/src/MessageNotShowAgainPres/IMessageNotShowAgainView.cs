/*
 * View for that message: caption, text, the checkbox state, and whether the checkbox is shown at
 * all.
 */
using System.Windows.Forms;
using eDeklaracje.Common;


namespace eDeklaracje.Presentation.MessageNotShowAgainPres
{
    public interface IMessageNotShowAgainView
    {
        string Caption { get; set; }
        string Information { get; set; }

        bool NotShowAgainChecked { get; set; }
        bool ShowNotShowAgainCheckbox { get; set; }

        DialogResult ShowDialog();
    }
}
