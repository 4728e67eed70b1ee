using System.Diagnostics;
using System.IO;
using eDeklaracje.Configurator;

namespace ePuap.Presentation.Module.HelpPres
{
    public class HelpPresenter : IHelpPresenter
    {
        public HelpPresenter()
        {
        }

        #region IHelpPresenter Members

        public void ShowView()
        {
            // Opens the page with the shell's default handler for .html files; Process.Start
            // throws if the file cannot be opened.
            Process.Start(Path.Combine(eDeklaracje.Configurator.Configurator.ApplicationFolder, "Help/Help.html"));
        }

        #endregion
    }
}
