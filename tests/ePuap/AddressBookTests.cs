/*
 * Tests the ePUAP address book presenters against the real mailbox repository in a fresh test
 * database, with plain classes in place of windows. FakeApplicationController returns
 * sub-presenters from factories stored in its Presenters dictionary, keyed by interface type.
 * EntryEditor acts out a user: when the presenter shows it, it fills in its values and calls Save.
 * MailboxesView and SendDialog hold what the presenters list and every message they show, and they
 * answer every message with Yes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using ePuap.Model;
using ePuap.Presentation.Module;
using ePuap.Presentation.Module.EPuapMailboxPres;
using Xunit;

namespace eDeklaracje.Tests.ePuap
{
    /// <summary>
    /// The ePUAP address book: add, edit and delete a mailbox, an entry without an address refused,
    /// and the send dialog's offer to add an unknown destination mailbox.
    /// </summary>
    [Collection("Configurator")]
    public class AddressBookTests
    {
        /// <summary>
        /// Each Add or Edit takes the next editor from the queue in order; asking for more editors
        /// than were given makes Dequeue throw.
        /// </summary>
        private static EPuapMailboxPresenter AddressBook(MailboxesView view, params EntryEditor[] editors)
        {
            // Each call creates a new database and taxpayer, so tests start with an empty address
            // book.
            var application = new FakeApplicationController(Declarations.Declarations.CreateDatabaseAndTaxPayer());
            var queue = new Queue<EntryEditor>(editors);
            // The factory is called each time the presenter requests an entry editor, which is how
            // one editor per action is handed out.
            application.Presenters[typeof(IEPuapMailboxAddEditPresenter)] = () => new EPuapMailboxAddEditPresenter(queue.Dequeue());
            return new EPuapMailboxPresenter(application, view, new EPuapMailboxRepository());
        }

        [Fact]
        public void AddsEditsAndDeletesAMailbox()
        {
            var view = new MailboxesView();
            EPuapMailboxPresenter presenter = AddressBook(view,
                new EntryEditor("Urząd", "/urzad/skrytka", "Gmina"), new EntryEditor("Urząd Gminy", "/urzad/skrytka", "Gmina"));

            // Loads the current list into the view through its Mailboxes setter; after Add and
            // Delete the test reads the refreshed list from Listed.
            presenter.ShowSearchView(true, null);
            presenter.Add();
            Assert.Equal("Urząd", view.Listed.Single().MailboxName);
            // The presenter acts on SelectedMailbox, so the selection is set from the list it last
            // gave the view.
            view.Selected = view.Listed.Single();
            presenter.Edit();
            // The second editor keeps the address and changes the name, so a lookup by address
            // shows an update rather than a second entry.
            Assert.Equal("Urząd Gminy", new EPuapMailboxRepository().GetEPuapMailboxByAddress("/urzad/skrytka").MailboxName);
            view.Selected = view.Listed.Single();
            // Any confirmation the presenter asks for through ShowMessage is answered Yes by
            // MailboxesView.
            presenter.Delete();

            Assert.Empty(view.Listed);
            Assert.Empty(new EPuapMailboxRepository().GetAllEPuapMailbox());
        }

        [Fact]
        public void AMailboxWithoutAnAddressIsRefused()
        {
            var view = new MailboxesView();
            // An address of only a space counts as none: one message is shown and nothing is
            // stored.
            EPuapMailboxPresenter presenter = AddressBook(view, new EntryEditor("Bez adresu", " ", "Gmina"));

            presenter.Add();

            Assert.Single(view.Messages);
            Assert.Empty(new EPuapMailboxRepository().GetAllEPuapMailbox());
        }

        [Fact]
        public void TheSendDialogAddsAnUnknownDestinationToTheAddressBook()
        {
            var application = new FakeApplicationController(Declarations.Declarations.CreateDatabaseAndTaxPayer());
            // A null address makes the editor keep the address the presenter put into the view;
            // the lookup below shows it is the send dialog's destination.
            application.Presenters[typeof(IEPuapMailboxAddEditPresenter)] = () => new EPuapMailboxAddEditPresenter(new EntryEditor("Urząd", null, "Gmina"));
            var view = new SendDialog { DestinationAddress = "/urzad/skrytka" };
            var presenter = new SendPresenter(application, new EPuapMailboxRepository(), new CertificateProvider(), view,
                new eDeklaracje.Model.LicenceManager(new eDeklaracje.Model.TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                new global::ePuap.Presentation.Module.HelpPres.HelpPresenter());

            // True means the unknown destination was added through the editor.
            Assert.True(presenter.CheckIfNewEPuapMailboxAddressAndAdd());

            EPuapMailbox added = new EPuapMailboxRepository().GetEPuapMailboxByAddress("/urzad/skrytka");
            Assert.Equal("Urząd", added.MailboxName);
            // No certificate was set on SendDialog, so validation fails and the last message shown
            // is the certificate prompt.
            Assert.False(presenter.ValidateData());
            Assert.Equal("Wybierz certyfikat", view.Messages.Last());
        }

        /// <summary>The entry editor: the user types the given values (a null keeps what is there) and saves.</summary>
        private class EntryEditor : IEPuapMailboxAddEditView, IView
        {
            private readonly string name, address, owner;
            /// <summary>
            /// Set through AttatchPresenter; ShowDialog calls Save on it, so it must be attached
            /// first.
            /// </summary>
            private IEPuapMailboxAddEditPresenter presenter;

            public EntryEditor(string name, string address, string owner)
            {
                this.name = name;
                this.address = address;
                this.owner = owner;
            }

            public string MailboxName { get; set; }
            public string MailboxAddress { get; set; }
            public string MailboxOwnerName { get; set; }
            public void AttatchPresenter(IEPuapMailboxAddEditPresenter presenter) { this.presenter = presenter; }
            public void Close() { }
            public void Show() { }
            public void Show(IWin32Window parent) { }
            public void ShowDialog() { ShowDialog(null); }

            /// <summary>
            /// Name and owner are always overwritten; the address only when one was given. Save
            /// then acts as the OK click.
            /// </summary>
            public void ShowDialog(IWin32Window parent)
            {
                MailboxName = name;
                MailboxAddress = address ?? MailboxAddress;
                MailboxOwnerName = owner;
                presenter.Save();
            }
        }

        private class MailboxesView : IEPuapMailboxView
        {
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Replaced by the presenter through Mailboxes, so the test reads the presenter's
            /// latest list here.
            /// </summary>
            public List<EPuapMailbox> Listed = new List<EPuapMailbox>();
            /// <summary>
            /// Set by the test and returned through SelectedMailbox.
            /// </summary>
            public EPuapMailbox Selected;

            public List<EPuapMailbox> Mailboxes { set { Listed = value; } }
            public EPuapMailbox SelectedMailbox { get { return Selected; } }
            public bool SelectEnabled { set { } }
            public System.IntPtr Handle { get { return System.IntPtr.Zero; } }
            public void AttachPresenter(IEPuapMailboxPresenter presenter) { }
            /// <summary>
            /// Never shows anything; Cancel is returned to any caller that opens it.
            /// </summary>
            public DialogResult ShowDialog(IWin32Window parent) { return DialogResult.Cancel; }
            public void Close() { }

            /// <summary>
            /// Every message is kept for the asserts, and Yes agrees to any question.
            /// </summary>
            public DialogResult ShowMessage(string message, string title, MessageType type)
            {
                Messages.Add(message);
                return DialogResult.Yes;
            }
        }

        private class SendDialog : ISendView
        {
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Left null unless a test sets it, which is what makes ValidateData fail.
            /// </summary>
            public System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate { get; set; }
            public string SenderID { get; set; }
            public string ResponseAddress { get; set; }
            public string DestinationAddress { get; set; }
            public bool ShowNoLicenseText { get; set; }
            public string NoLicnseText { get; set; }
            public System.IntPtr Handle { get { return System.IntPtr.Zero; } }
            public void AttachPresenter(ISendPresenter presenter) { }
            public void ShowEPuapDocumentData() { }
            public DialogResult ShowDialog() { return DialogResult.Cancel; }

            /// <summary>
            /// Kept and answered the same way as in MailboxesView.
            /// </summary>
            public DialogResult ShowMessage(string message, string title, MessageType type)
            {
                Messages.Add(message);
                return DialogResult.Yes;
            }
        }
    }
}
