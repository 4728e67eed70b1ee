using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Model;
using eDeklaracje.Presentation;
using eDeklaracje.Presentation.Controls;
using eDeklaracje.Tests.Common;
using eDeklaracje.Tests.DataAccess;
using Xunit;
using Cfg = eDeklaracje.Configurator.Configurator;

namespace eDeklaracje.Tests.Start
{
    /// <summary>
    /// The first start on a new machine: no database yet, so the start opens the configuration
    /// dialog; saving it (and agreeing to create the schema) creates the built-in database and
    /// writes the configuration.
    /// </summary>
    [Collection("Configurator")]
    public class FirstStartTests
    {
        [Fact]
        public void SavingTheConfigurationDialogCreatesTheDatabaseAndWritesTheSettings()
        {
            TestDatabase.CreateFolderAndSettings();
            // A new user has an empty personal store on Windows; Mono makes it only when something writes to it.
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                store.Open(OpenFlags.ReadWrite);
            Assert.True(Cfg.GetCurrentConfiguration().FirstRun);
            IConfiguratorPresenter presenter = new ApplicationController().GetPresenter<IConfiguratorPresenter>();

            bool saved;
            using (var timer = new Timer { Interval = 200 })
            using (new MessageBoxAnswer(DialogResult.Yes))
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ConfiguratorView && f.Visible && f.CanFocus);
                    if (dialog != null)
                    {
                        timer.Stop();
                        ((Button)dialog.Controls.Find("btnSave", true).Single()).PerformClick();
                    }
                };
                timer.Start();
                saved = presenter.ShowView();
            }

            Assert.True(saved);
            var configuration = Cfg.GetCurrentConfiguration();
            Assert.False(configuration.FirstRun);
            var manager = new DatabaseManager(new TestDatabase.ThrowingLogger());
            Assert.True(manager.ChceckDataBaseSchema(configuration.DatabaseConnectionType, configuration.ConnectionString));
            Assert.Equal(DatabaseManager.LatestDbVersion, manager.GetDbVersion(configuration.DatabaseConnectionType, configuration.ConnectionString));
        }
    }
}
