/*
 * Drives an add/edit dialog for a mailbox: ShowAddView or ShowEditView opens the view, and Save or
 * Cancel then sets EPuapMailbox and closes it. Save copies the view's name, address and owner
 * fields into the mailbox, while Cancel clears it to null.
 */
namespace ePuap.Presentation.Module.EPuapMailboxPres
{
    using System;
	using System.Windows.Forms;
    using eDeklaracje.Common;
    using eDeklaracje.Entities;

    public class EPuapMailboxAddEditPresenter : IEPuapMailboxAddEditPresenter
    {
        private readonly IEPuapMailboxAddEditView epuapAddEditView;
        private EPuapMailbox ePuapMailbox;

        public EPuapMailboxAddEditPresenter(IEPuapMailboxAddEditView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            epuapAddEditView = view;
            // Registers this presenter with the view so that the view can reach it, for example to
            // call Save or Cancel.
            view.AttatchPresenter(this);
        }
        public EPuapMailbox EPuapMailbox
        {
            get { return ePuapMailbox; }
        }

        private void SetEPuapMailbox(EPuapMailbox mailbox)
        {
            ePuapMailbox = mailbox;
        }

        public void Save()
        {
            SetEPuapMailbox(BuildEPuapMailboxObject());
            epuapAddEditView.Close();            
        }

        public void Cancel()
        {
            // A null result tells the caller that the dialog was cancelled.
            SetEPuapMailbox(null);            
            epuapAddEditView.Close();
        }

        public void ShowAddView(IWin32Window parent)
        {
            ((IView)epuapAddEditView).ShowDialog(parent);
        }

        /// <summary>
        /// mailboxToEdit must be non-null, since its fields are read right away. It is stored so
        /// that Save updates this same instance in place.
        /// </summary>
        public void ShowEditView(EPuapMailbox mailboxToEdit, IWin32Window parent)
        {
            SetEPuapMailbox(mailboxToEdit);
            epuapAddEditView.MailboxName = mailboxToEdit.MailboxName;
            epuapAddEditView.MailboxAddress = mailboxToEdit.MailboxAddress;
            epuapAddEditView.MailboxOwnerName = mailboxToEdit.MailboxOwner;
            ((IView)epuapAddEditView).ShowDialog(parent);
        }

        private EPuapMailbox BuildEPuapMailboxObject()
        {
            // Reuses the mailbox being edited, or creates a new one when there is none.
            var epm = EPuapMailbox;
            if (epm == null)
            {
                epm = new EPuapMailbox();
            }
            epm.MailboxName = epuapAddEditView.MailboxName;
            epm.MailboxAddress = epuapAddEditView.MailboxAddress;
            epm.MailboxOwner = epuapAddEditView.MailboxOwnerName;
            return epm;
        }

    }
}
