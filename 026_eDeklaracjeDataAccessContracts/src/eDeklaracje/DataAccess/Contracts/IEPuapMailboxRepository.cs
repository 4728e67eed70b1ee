/*
 * Keeps the address book of ePUAP mailboxes. Entries are added, updated and deleted by id, and can
 * be read all at once, by id or by their address text.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the address book of ePUAP mailboxes.
    /// </summary>
    public interface IEPuapMailboxRepository
    {
        void AddEPuapMailbox(EPuapMailbox ePuapMailbox);
        void UpdateEPuapMailbox(EPuapMailbox ePuapMailbox);
        void DeleteEPuapMailbox(int id);
        List<EPuapMailbox> GetAllEPuapMailbox();
        EPuapMailbox GetEPuapMailboxById(int id);
        EPuapMailbox GetEPuapMailboxByAddress(string address);
    }
}
