/*
 * Maps ten Folder values to the Polish names shown for them in the module.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module
{
    /// <summary>
    /// Display name of each folder of the FenvoFen module.
    /// </summary>
    public static class CurrentFolderName
    {
        /// <summary>
        /// Reading a folder that is not listed here through the indexer throws
        /// KeyNotFoundException, while TryGetValue avoids that.
        /// </summary>
        public static readonly Dictionary<Folder, string> dictionary = new Dictionary<Folder, string>
        {
            { Folder.FolderCurrent, "Bieżące" },
            { Folder.FolderImported, "Tytuły wykonawcze" },
            { Folder.FolderSigned, "Podpisane" },
            { Folder.FolderSent, "Wysłane" },
            { Folder.FolderConfirmed, "Potwierdzone" },
            { Folder.FolderError, "Przetworzone" },
            { Folder.FolderDrafts, "Robocze" },
            { Folder.FolderPartial, "Częściowe" },
            { Folder.FolderArchive, "Archiwum" },
            { Folder.FolderBin, "Kosz" },
        };
    }
}
