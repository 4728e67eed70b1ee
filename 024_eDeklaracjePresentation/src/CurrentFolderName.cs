using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Entities;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Maps each mailbox folder to the Polish display name shown for it. Every Folder value looked
    /// up here needs an entry, or the indexer throws KeyNotFoundException.
    /// </summary>
    public static class CurrentFolderName
    {
        public static Dictionary<Folder, string> dictionary;
        static CurrentFolderName()
        {
            // Filled once in the static constructor; Add throws on a duplicate key, so each folder
            // may appear only once.
            dictionary = new Dictionary<Folder, string>();
            dictionary.Add(Folder.Logs, "Folder Dzienników");
            dictionary.Add(Folder.TrashCan, "Folder Kosza");
            dictionary.Add(Folder.Sent, "Folder Wysłanych");
            dictionary.Add(Folder.ConfirmedUPO, "Folder Potwierdzonych UPO");
            dictionary.Add(Folder.ToSend, "Folder Do Wysłania");
            dictionary.Add(Folder.NotAssigned,
                "Folder bez nadanego statusu");
            dictionary.Add(Folder.Draft, "Folder Szkiców");
            dictionary.Add(Folder.Unified, "Ujednolicony Folder Skrzynki ePUAP");
            dictionary.Add(Folder.fenvoFen_TaxpayerJournalByTaxpayerID, "Folder Dziennika ePodatki");
            dictionary.Add(Folder.fenvoFen_TaxpayerJournalByTaxIdNumber,"Folder Dziennika ePodatki wg NIP");
            // Label shown when the folder could not be determined.
            dictionary.Add(Folder.Unknown, "Nieznany folder (błąd programu)");
        }
    }
}
