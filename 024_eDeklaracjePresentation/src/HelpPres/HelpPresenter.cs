using System;
using System.Diagnostics;
using System.IO;
using eDeklaracje.Configurator;

namespace eDeklaracje.Presentation.HelpPres
{
    public class HelpPresenter : IHelpPresenter
    {
        public HelpPresenter()
        {
        }

        #region IHelpPresenter Members

        public void ShowView()
        {
            // Opens the page with the shell's default handler for .html files (outside Windows
            // xdg-open, as Mono's shell start opens no documents); Process.Start throws if the
            // file cannot be opened.
            string page = Path.Combine(Configurator.Configurator.ApplicationFolder, "Help/Help.html");
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + page + "\"");
            else Process.Start(page);
        }

        #endregion
    }
}
