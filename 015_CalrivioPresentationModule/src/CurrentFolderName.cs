/*
 * Maps each Folder value to a Polish display name; the static constructor fills the map once
 * before first use. Reading a folder that was not added through the indexer throws
 * KeyNotFoundException.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module
{
    public static class CurrentFolderName
    {
        public static Dictionary<Folder, string> dictionary = new Dictionary<Folder, string>();

        /// <summary>
        /// Add throws on a duplicate key, so each Folder value can appear here only once.
        /// </summary>
        static CurrentFolderName()
        {
            dictionary.Add(Folder.FSArchived , "Archiwum");
            dictionary.Add(Folder.FSDeleted, "Kosz");
            dictionary.Add(Folder.FSConfirmedByBuisness, "Potwierdzone");
            dictionary.Add(Folder.FSCurrent, "Bieżące sprawozdania finansowe");
            dictionary.Add(Folder.FSError, "Błędne");
            dictionary.Add(Folder.FSInProgress, "Wprowadzone");
            dictionary.Add(Folder.FSSend, "Wysłane");
            dictionary.Add(Folder.FSSigned, "Podpisane");
            dictionary.Add(Folder.FSDeclarations, "Sprawozdania finansowe");
            dictionary.Add(Folder.FSDraft, "Robocze");
        }
    }
}
