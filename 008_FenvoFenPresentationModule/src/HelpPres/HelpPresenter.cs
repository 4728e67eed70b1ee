using System.Diagnostics;
using System.IO;

namespace FenvoFen.Presentation.Module.HelpPres
{
    public class HelpPresenter : IHelpPresenter
    {
        public HelpPresenter()
        {
        }

        #region IHelpPresenter Members

        public void ShowView()
        {
            // Opens the program's help page with the shell's handler for .html files.
            Process.Start(Path.Combine(eDeklaracje.Configurator.Configurator.ApplicationFolder, "Help/Help.html"));
        }

        #endregion
    }
}
