using System;
using System.Diagnostics;
using System.IO;

namespace Calrivio.Presentation.Module.HelpPres
{
    /// <summary>
    /// Otwiera stronę pomocy programu.
    /// </summary>
    public class HelpPresenter : IHelpPresenter
    {
        public void ShowView()
        {
            // Opens the program's help page with the shell's handler for .html files (outside Windows
            // xdg-open, as Mono's shell start opens no documents).
            string page = Path.Combine(eDeklaracje.Configurator.Configurator.ApplicationFolder, "Help/Help.html");
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + page + "\"");
            else Process.Start(page);
        }
    }
}
