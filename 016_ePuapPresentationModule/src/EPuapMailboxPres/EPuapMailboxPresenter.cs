/*
 * Runs the ePUAP address book. ShowSearchView clears any earlier pick, shows or hides picking,
 * loads all mailboxes and opens the window modally. While the window is open, its buttons call
 * back into Add, Edit, Delete and Select. Add and Edit open an entry editor taken from the
 * application controller, with the address book as its owner, and store the result only when it is
 * an entry with a non-blank address. After Add, Edit and Delete the list is reloaded from the
 * repository. A pick is kept and read after the window closes.
 */
namespace ePuap.Presentation.Module.EPuapMailboxPres
{
    using System;
    using System.Windows.Forms;
    using eDeklaracje.Common;
    using eDeklaracje.DataAccess.Contracts;
    using eDeklaracje.Entities;

    /// <summary>
    /// The ePUAP address book over the mailbox repository. Entries are edited in the entry editor;
    /// an entry without an address is not stored.
    /// </summary>
    public class EPuapMailboxPresenter : IEPuapMailboxPresenter
    {
        private readonly IApplicationController applicationController;
        private readonly IEPuapMailboxView view;
        private readonly IEPuapMailboxRepository mailboxRepository;
        /// <summary>
        /// Set only by Select and cleared at each ShowSearchView, so a pick from an earlier showing
        /// is never returned.
        /// </summary>
        private EPuapMailbox selectedMailbox;

        public EPuapMailboxPresenter(IApplicationController applicationController, IEPuapMailboxView view, IEPuapMailboxRepository mailboxRepository)
        {
            if (applicationController == null)
            {
                throw new ArgumentNullException("applicationController");
            }
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (mailboxRepository == null)
            {
                throw new ArgumentNullException("mailboxRepository");
            }
            this.applicationController = applicationController;
            this.view = view;
            this.mailboxRepository = mailboxRepository;
            // The view gets its presenter at construction, so its buttons can call back as soon as
            // it is shown.
            view.AttachPresenter(this);
        }

        public EPuapMailbox SelectedMailbox
        {
            get { return selectedMailbox; }
        }

        public void ShowSearchView(bool addressBookOnly, IWin32Window parent)
        {
            selectedMailbox = null;
            // With addressBookOnly true the Select button is hidden, and the window only edits the
            // list.
            view.SelectEnabled = !addressBookOnly;
            RefreshMailboxes();
            view.ShowDialog(parent);
        }

        public void Add()
        {
            IEPuapMailboxAddEditPresenter presenter = applicationController.GetPresenter<IEPuapMailboxAddEditPresenter>();
            // The result is read right after this call; a null entry means the editor was
            // cancelled.
            presenter.ShowAddView(view);
            // An entry with a blank address gets a warning from CheckAddress and is not stored,
            // but the list is still reloaded.
            if (presenter.EPuapMailbox != null && CheckAddress(presenter.EPuapMailbox))
            {
                mailboxRepository.AddEPuapMailbox(presenter.EPuapMailbox);
            }
            RefreshMailboxes();
        }

        public void Edit()
        {
            EPuapMailbox mailbox = view.SelectedMailbox;
            if (mailbox == null)
            {
                // Without a selected row nothing happens, not even a reload.
                return;
            }
            IEPuapMailboxAddEditPresenter presenter = applicationController.GetPresenter<IEPuapMailboxAddEditPresenter>();
            presenter.ShowEditView(mailbox, view);
            if (presenter.EPuapMailbox != null && CheckAddress(presenter.EPuapMailbox))
            {
                mailboxRepository.UpdateEPuapMailbox(presenter.EPuapMailbox);
            }
            // Reloaded also after a cancelled or refused edit, because the editor changes the
            // listed entry in place.
            RefreshMailboxes();
        }

        public void Delete()
        {
            EPuapMailbox mailbox = view.SelectedMailbox;
            if (mailbox == null)
            {
                return;
            }
            DialogResult result = view.ShowMessage("Usunąć skrzynkę " + mailbox.MailboxAddress + " z książki adresowej?", "Książka adresowa ePUAP", MessageType.Question);
            // Yes and OK both count as consent; any other answer keeps the entry.
            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                mailboxRepository.DeleteEPuapMailbox(mailbox.Id);
            }
            RefreshMailboxes();
        }

        public void Select()
        {
            // With no current row this stays null and the window stays open.
            selectedMailbox = view.SelectedMailbox;
            if (selectedMailbox != null)
            {
                // Closing the window ends the modal ShowDialog in ShowSearchView, so the caller
                // can then read SelectedMailbox.
                view.Close();
            }
        }

        /// <summary>
        /// A mailbox is known by its address, so an entry without one is refused.
        /// </summary>
        private bool CheckAddress(EPuapMailbox mailbox)
        {
            // IsNullOrEmpty runs first so Trim never runs on null; an address of only spaces, such
            // as "   ", trims to length 0 and is refused.
            if (string.IsNullOrEmpty(mailbox.MailboxAddress) || mailbox.MailboxAddress.Trim().Length == 0)
            {
                view.ShowMessage("Wpisz adres skrzynki. Wpis bez adresu nie został zapisany.", "Błędne dane", MessageType.Warning);
                return false;
            }
            return true;
        }

        private void RefreshMailboxes()
        {
            // The whole list is fetched again and replaces the grid's source, so the rows show the
            // repository's current state.
            view.Mailboxes = mailboxRepository.GetAllEPuapMailbox();
        }
    }
}
