using System.Windows.Forms;

namespace eDeklaracje.Common
{
    public enum MessageType
    {
        Information,
        Warning,
        Error,
        Question,
        None,
        // Names other callers give the same kinds of message.
        Info = Information, Informacyjna = Information, OK = Information,
        ImportantInformation = Warning, Alert = Warning, Exclamation = Warning,
        Critical = Error, Krytyczna = Error, Stop = Error,
        Query = Question, Confirmation = Question, Confirm = Question, YesNo = Question, YesNoQuest = Question, LargeWarning = Question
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
        ImportDeclarationButton = 101,
        // Names other callers give the same actions.
        Taxpayer = ManageTaxPayersMenu,
        Tools = ToolsMenu,
        ImportDeclaration = ImportDeclarationButton, ImportFile = ImportDeclarationButton, ImportFromFile = ImportDeclarationButton
    }

    public enum PorownywanieDatyNullEnum
    {
        Najwieksza,
        Najmniejsza,
        // Math2's name for Najwieksza: a null date counts as the latest.
        NullJesliWszystkieRowne = Najwieksza
    }
}
