/*
 * Maps each of the ten listed Folder values to a display key string, built once in the static
 * constructor before the class is first used. Other code looks entries up by Folder value.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module
{
    public static class CurrentFolderName
    {
        /// <summary>
        /// This is a public field, so code outside the class can also change the map. Indexing with
        /// a Folder value that was not added below throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<Folder, string> dictionary;

        static CurrentFolderName()
        {
            dictionary = new Dictionary<Folder, string>();
            // Add throws ArgumentException on a duplicate key, so each Folder value can appear
            // only once in this list.
            dictionary.Add(eDeklaracje.Entities.Folder.DEL, "FolderDEL");
            dictionary.Add(eDeklaracje.Entities.Folder.DRF, "FolderDRF");
            dictionary.Add(eDeklaracje.Entities.Folder.FPR, "FolderFPR");
            dictionary.Add(eDeklaracje.Entities.Folder.FRG, "FolderFRG");
            dictionary.Add(eDeklaracje.Entities.Folder.IMP, "FolderIMP");
            dictionary.Add(eDeklaracje.Entities.Folder.INF, "FolderINF");
            dictionary.Add(eDeklaracje.Entities.Folder.KRJ, "FolderKRJ");
            dictionary.Add(eDeklaracje.Entities.Folder.POB, "FolderPOB");
            dictionary.Add(eDeklaracje.Entities.Folder.POK, "FolderPOK");
            dictionary.Add(eDeklaracje.Entities.Folder.TPG, "FolderTPG");
        }
    }
}
