/*
 * Maps each Folder value to the Polish display name shown for it. The static constructor fills the
 * map once, before the class is first used, with eleven entries. A Folder value not added here has
 * no name, so an indexer lookup for it would throw KeyNotFoundException.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Entities;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;

namespace eDeklaracje.Presentation
{
    public static class CurrentFolderName
    {
        /// <summary>
        /// The field is public and not readonly, so callers can read, add or replace entries at run
        /// time.
        /// </summary>
        public static Dictionary<Folder, string> dictionary;
        static CurrentFolderName()
        {
            // Dictionary.Add throws on a duplicate key, so each Folder value may appear only once
            // below.
            dictionary = new Dictionary<Folder, string>();
            dictionary.Add(Folder.Archive, "Archiwum");
            dictionary.Add(Folder.Bin, "Kosz");
            dictionary.Add(Folder.Sent, "Wysłane");
            dictionary.Add(Folder.Confirmed, "Potwierdzone");
            dictionary.Add(Folder.Signed, "Podpisane");
            dictionary.Add(Folder.Drafts, "Robocze");
            dictionary.Add(Folder.Imported, "Wprowadzone");
            dictionary.Add(Folder.Top, "Bieżące");
            dictionary.Add(Folder.fenvoFen_TaxpayerJournalByTaxpayerID, "Folder Dziennika ePodatki");
            dictionary.Add(Folder.fenvoFen_TaxpayerJournalByTaxIdNumber,"Folder Dziennika ePodatki wg NIP");
            dictionary.Add(Folder.Error, "Odrzucone");
        }
    }
}
