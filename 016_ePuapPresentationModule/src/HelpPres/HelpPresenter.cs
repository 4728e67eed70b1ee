using System;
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
            // Opens the program's help page with the shell's handler for .html files (outside Windows
            // xdg-open, as Mono's shell start opens no documents).
            string page = Path.Combine(eDeklaracje.Configurator.Configurator.ApplicationFolder, "Help/Help.html");
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + page + "\"");
            else Process.Start(page);
        }

        #endregion
    }
}
