using System.Windows.Forms;

namespace eDeklaracje.Common
{
    public enum MessageType
    {
        Information,
        Warning,
        Error,
        Question
    }

    public interface IView
    {
        void Show();
        void Show( IWin32Window parent );
        void ShowDialog();
        void ShowDialog(IWin32Window parent);
        void Close();
    }

    public enum MainViewActionsEnum
    {
        /// <summary>
        /// Values are explicit. Menus sit from 0 and buttons from 100, so existing values must not
        /// be renumbered.
        /// </summary>
        ManageTaxPayersMenu = 0,
        ToolsMenu = 1,
        NewDeclarationButton = 100,
        ImportDeclarationButton = 101
    }

    public enum PorownywanieDatyNullEnum
    {
        Najwieksza,
        Najmniejsza
    }
}
