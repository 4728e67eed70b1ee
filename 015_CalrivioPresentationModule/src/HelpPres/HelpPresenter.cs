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
            Process.Start(Path.Combine(eDeklaracje.Configurator.Configurator.ApplicationFolder, "Help/Help.html"));
        }
    }
}
