/*
 * Stores and reads ePUAP mailbox records through LINQ to SQL, converting between the EPuapMailbox
 * entity and the EPuapMailboxDto row. The constructor captures the connection type and string
 * once, and each public method opens its own data context through Helper, so no tracking state is
 * shared between calls. Writes build a new DTO with GetEPuapMailboxDto, and reads map rows back
 * with GetEPuapMailbox, which turns a missing row into null.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.DataAccess.LinqImplementation.DataModel;
using eDeklaracje.Entities;
using eDeklaracje.Configurator;

namespace eDeklaracje.DataAccess.LinqImplementation
{
    public class EPuapMailboxRepository : IEPuapMailboxRepository
    {
        private readonly DatabaseConnectionType connectionType;

        private readonly string connectionString;

        public EPuapMailboxRepository()
        {
            // Configuration is read only here, so later changes to it are not seen by this
            // instance.
            var configuration = Configurator.Configurator.GetCurrentConfiguration();
            this.connectionType = configuration.DatabaseConnectionType;
            this.connectionString = configuration.ConnectionString;
        }

        public void AddEPuapMailbox(EPuapMailbox ePuapMailbox)
        {
            var dataContext = Helper.GetDataContext(this.connectionType, connectionString);

            EPuapMailboxDto ePuapMailboxDto = GetEPuapMailboxDto(ePuapMailbox);

            dataContext.EPuapMailboxDtos.InsertOnSubmit(ePuapMailboxDto);
            dataContext.SubmitChanges();

            // SubmitChanges updates database-generated members of the DTO, so copying Id back
            // gives the caller the key of the inserted row.
            ePuapMailbox.Id = ePuapMailboxDto.Id;
        }

        public void UpdateEPuapMailbox(EPuapMailbox ePuapMailbox)
        {
            var dataContext = Helper.GetDataContext(this.connectionType, connectionString);

            EPuapMailboxDto ePuapMailboxDto = GetEPuapMailboxDto(ePuapMailbox);

            // The DTO is newly built and detached. Attaching it lets this context track it, and
            // refreshing with KeepCurrentValues loads the stored row as the original values while
            // keeping the caller's values, so SubmitChanges issues an update for the columns that
            // differ.
            dataContext.EPuapMailboxDtos.Attach(ePuapMailboxDto);
            dataContext.Refresh(RefreshMode.KeepCurrentValues, ePuapMailboxDto);

            dataContext.SubmitChanges();
        }

        public void DeleteEPuapMailbox(int id)
        {
            var dataContext = Helper.GetDataContext(this.connectionType, connectionString);

            // SingleOrDefault returns null when no row matches and throws if more than one row has
            // this Id.
            EPuapMailboxDto ePuapMailboxDto = dataContext.EPuapMailboxDtos.Where(x => x.Id == id).SingleOrDefault();

            dataContext.EPuapMailboxDtos.DeleteOnSubmit(ePuapMailboxDto);
            dataContext.SubmitChanges();
        }

        public List<EPuapMailbox> GetAllEPuapMailbox()
        {
            var dataContext = Helper.GetDataContext(this.connectionType, connectionString);

            List<EPuapMailbox> mailboxList = new List<EPuapMailbox>();
            // Sorting by owner name and then mailbox name happens in the query, and ToList
            // materializes the rows before they are mapped.
            foreach (EPuapMailboxDto mailboxDto in dataContext.EPuapMailboxDtos.OrderBy(p => p.MailboxOwnerName).ThenBy(p => p.MailboxName).ToList())
            {
                mailboxList.Add(GetEPuapMailbox(mailboxDto));
            }

            return mailboxList;
        }

        public EPuapMailbox GetEPuapMailboxById(int id)
        {
            var dataContext = Helper.GetDataContext(this.connectionType, connectionString);

            // A missing row gives null here, and GetEPuapMailbox passes that through as a null
            // result.
            var mailboxDto = dataContext.EPuapMailboxDtos.Where(x => x.Id == id).SingleOrDefault();

            EPuapMailbox mailbox = GetEPuapMailbox(mailboxDto);

            return mailbox;
        }

        public EPuapMailbox GetEPuapMailboxByAddress(string address)
        {
            var dataContext = Helper.GetDataContext(this.connectionType, connectionString);

            // FirstOrDefault does not throw when several rows share the address; it returns one of
            // them, or null if none match.
            var mailboxDto = dataContext.EPuapMailboxDtos.Where(x => x.MailboxAddress == address).FirstOrDefault();

            EPuapMailbox mailbox = GetEPuapMailbox(mailboxDto);

            return mailbox;
        }

        private EPuapMailbox GetEPuapMailbox(EPuapMailboxDto mailboxDto)
        {
            EPuapMailbox mailbox = null;
            if (mailboxDto != null)
            {
                mailbox = new EPuapMailbox();
                mailbox.Id = mailboxDto.Id;
                mailbox.MailboxAddress = mailboxDto.MailboxAddress;
                mailbox.MailboxName = mailboxDto.MailboxName;
                // The entity's MailboxOwner takes the row's MailboxOwnerName column.
                mailbox.MailboxOwner = mailboxDto.MailboxOwnerName;
            }
            return mailbox;
        }

        private EPuapMailboxDto GetEPuapMailboxDto(EPuapMailbox mailbox)
        {
            EPuapMailboxDto mailboxDto = new EPuapMailboxDto()
            {
                Id = mailbox.Id,
                MailboxAddress = mailbox.MailboxAddress,
                MailboxName = mailbox.MailboxName,
                MailboxOwnerName = mailbox.MailboxOwner
            };

            return mailboxDto;
        }
    }
}
