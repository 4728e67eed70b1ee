using System;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Presentation;
using Xunit;

namespace eDeklaracje.Tests.Start
{
    /// <summary>
    /// The main window as ApplicationController joins it with its modules: each module's buttons
    /// belong to the main window's tool strip, the strip that draws them and takes their clicks.
    /// </summary>
    [Collection("Configurator")]
    public class MainWindowTests
    {
        [Fact]
        public void EachModulesButtonsStandInTheMainWindowsToolStrip()
        {
            ApplicationController.TaxPayer = Declarations.Declarations.CreateDatabaseAndTaxPayer();
            IMainPresenter main = new ApplicationController().GetMainPresenter();
            main.ShowView(false, null);
            try
            {
                ToolStrip strip = ((IModuleContainer)Application.OpenForms.OfType<MainView>().Single()).ToolStrip;
                foreach (Action showModule in new Action[] { main.ShowModuleJPK, main.ShowModuleEPuap, main.ShowModuleFenvoFen, main.ShowModuleCALRIVIO })
                {
                    showModule();
                    Application.DoEvents();
                    Assert.All(strip.Items.Cast<ToolStripItem>(), item => Assert.Same(strip, item.GetCurrentParent()));
                }
            }
            finally
            {
                main.CloseView();
            }
        }
    }
}
