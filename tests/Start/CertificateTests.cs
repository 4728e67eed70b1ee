/*
 * Drives the program's modal dialogs without a user. A WinForms Timer is started before ShowView,
 * and ShowView blocks in the dialog's message loop, where the timer's Tick handler runs on the UI
 * thread. Each tick looks through Application.OpenForms for the expected window, sets selections
 * and clicks buttons through PerformClick. The first test picks the second of two store
 * certificates in the configuration dialog and checks the saved thumbprint. The second exports a
 * certificate with its key, removes it, installs it back through InstallCertificateView and checks
 * that the key came along.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Presentation;
using eDeklaracje.Presentation.Controls;
using eDeklaracje.Presentation.InstallCertificatePres;
using eDeklaracje.Tests.Common;
using eDeklaracje.Tests.DataAccess;
using eDeklaracje.Tests.Model;
using Xunit;
using Cfg = eDeklaracje.Configurator.Configurator;

namespace eDeklaracje.Tests.Start
{
    /// <summary>
    /// Certificates of the user's store in the program's dialogs: one chosen in the configuration
    /// dialog's certificate picker is saved; a .pfx installed through the program keeps its key.
    /// </summary>
    [Collection("Configurator")]
    public class CertificateTests
    {
        [Fact]
        public void TheCertificateChosenInTheConfigurationDialogIsSaved()
        {
            // The configuration dialog needs an existing database, unlike the install test below,
            // which only needs the folder and settings.
            TestDatabase.Create();
            // Two certificates make index 1 differ from the dialog's default first entry.
            using (new TestCertificate("Jan Kowalski"))
            using (new TestCertificate("Anna Nowak"))
            using (var timer = new Timer { Interval = 200 })
            {
                IConfiguratorPresenter presenter = new ApplicationController().GetPresenter<IConfiguratorPresenter>();
                // Ticks keep coming while the picker is open, so this flag keeps the tab switch
                // and the button click from being queued twice.
                bool searched = false;
                string chosen = null;
                timer.Tick += (s, e) =>
                {
                    // The picker is recognised as any visible form with a ListView. The
                    // configuration dialog must also be focusable, which it is not while disabled
                    // behind the picker.
                    Form picker = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<ListView>().Any());
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ConfiguratorView && f.Visible && f.CanFocus);
                    if (picker != null)
                    {
                        // The store's second certificate: the dialog shows its first before a choice.
                        foreach (ListViewItem item in picker.Controls.OfType<ListView>().Single().Items)
                            item.Selected = item.Index == 1;
                        // The thumbprint is read from the item's Tag so it can be compared with
                        // what the configuration stores.
                        chosen = ((X509Certificate2)picker.Controls.OfType<ListView>().Single().Items[1].Tag).Thumbprint;
                        ((Button)picker.AcceptButton).PerformClick();
                    }
                    else if (dialog != null && !searched)
                    {
                        // Set before queuing the click, so a tick arriving before the queued
                        // delegate runs does not queue a second one.
                        searched = true;
                        ((TabControl)dialog.Controls.Find("tabs", true).Single()).SelectedIndex = 2;
                        // Clicked outside this handler: Mono's timer doesn't tick again while its handler runs.
                        dialog.BeginInvoke((MethodInvoker)delegate
                        {
                            // The certificate button opens the picker modally, and the timer
                            // resolves it on later ticks. The finally block still saves and closes
                            // the dialog if that click throws, so ShowView returns instead of
                            // hanging.
                            try
                            {
                                ((Button)dialog.Controls.Find("btnCertificate0", true).Single()).PerformClick();
                            }
                            finally
                            {
                                // Stopped before Save so no tick looks for forms while the dialog
                                // closes.
                                timer.Stop();
                                ((Button)dialog.Controls.Find("btnSave", true).Single()).PerformClick();
                            }
                        });
                    }
                };
                timer.Start();
                // Blocks until the dialog closes; true means it was saved.
                Assert.True(presenter.ShowView());
                // If the picker never opened, chosen stays null and this comparison fails unless
                // nothing was saved either.
                Assert.Equal(chosen, Cfg.GetCurrentConfiguration().DefaultCertificateThumbprint);
            }
        }

        [Fact]
        public void APfxInstalledThroughTheProgramKeepsItsKey()
        {
            // The install dialog needs only the program folder and settings, not a database.
            TestDatabase.CreateFolderAndSettings();
            using (var made = new TestCertificate("Jan Kowalski"))
            using (var timer = new Timer { Interval = 200 })
            using (new MessageBoxAnswer(DialogResult.OK))
            {
                // Exported with its private key before Dispose removes the certificate and its key
                // container, so any key found later must come from the program's install.
                byte[] pfx = made.FromStore().Export(X509ContentType.Pfx, "haslo");
                made.Dispose();
                timer.Tick += (s, e) =>
                {
                    // Waits until the install view is visible and focusable before acting.
                    var view = Application.OpenForms.OfType<InstallCertificateView>().FirstOrDefault(f => f.Visible && f.CanFocus);
                    if (view == null)
                        return;
                    // Stopped first so the install is clicked only once.
                    timer.Stop();
                    // PersistKeySet with UserKeySet keeps the imported key in the user's key store
                    // instead of letting it go with this object.
                    view.Certificate = new X509Certificate2(pfx, "haslo", X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.UserKeySet);
                    ((Button)view.Controls.Find("btnInstall", true).Single()).PerformClick();
                };
                timer.Start();
                new ApplicationController().GetPresenter<IInstallCertificatePresenter>().ShowView();

                // FromStore finds the certificate by the thumbprint kept from creation, which
                // still holds after Dispose emptied the store.
                Assert.True(made.FromStore().HasPrivateKey);
            }
        }
    }
}
