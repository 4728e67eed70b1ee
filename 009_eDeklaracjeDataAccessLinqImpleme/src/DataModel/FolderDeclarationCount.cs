namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    /// <summary>
    /// How many documents of a taxpayer one folder holds; the folder by its stored name.
    /// </summary>
    public class FolderDeclarationCount
    {
        public string Folder { get; set; }

        public int Count { get; set; }
    }
}
