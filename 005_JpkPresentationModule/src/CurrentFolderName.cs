/*
 * Maps each JPK folder to the Polish name shown for it; the static constructor fills the table
 * once, before first use.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module
{
    /// <summary>
    /// Display name of each folder of the JPK module.
    /// </summary>
    public static class CurrentFolderName
    {
        public static Dictionary<Folder, string> dictionary;

        static CurrentFolderName()
        {
            // Add throws on a repeated key, so each folder is listed once. Indexing with a folder
            // not added here throws KeyNotFoundException.
            dictionary = new Dictionary<Folder, string>();
            dictionary.Add(Folder.Current, "Bieżące");
            dictionary.Add(Folder.Imported, "Wprowadzone");
            dictionary.Add(Folder.Sent, "Wysłane");
            dictionary.Add(Folder.Confirmed, "Potwierdzone (UPO)");
            dictionary.Add(Folder.Error, "Odrzucone");
            dictionary.Add(Folder.Archive, "Archiwum");
            dictionary.Add(Folder.Bin, "Kosz");
        }
    }
}
