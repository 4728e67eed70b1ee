using System.Diagnostics;
using System.IO;

namespace Jpk.Presentation.Module.HelpPres
{
    /// <summary>
    /// Opens the help window.
    /// </summary>
    public interface IHelpPresenter
    {
        void ShowView();
    }

    public class HelpPresenter : IHelpPresenter
    {
        public HelpPresenter()
        {
        }

        public void ShowView()
        {
            // Opens the page with the shell's default handler for .html files; Process.Start
            // throws if the file cannot be opened.
            Process.Start(Path.Combine(eDeklaracje.Configurator.Configurator.ApplicationFolder, "Help/Help.html"));
        }
    }
}
