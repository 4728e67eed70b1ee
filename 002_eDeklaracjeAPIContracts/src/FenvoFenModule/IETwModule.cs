namespace eDeklaracje.API.Contracts.FenvoFenModule
{
    public interface IETwModule
    {
        #region ETWD

        /// <summary>
        /// Returns messages as strings, so the result is read as a list of problems.
        /// </summary>
        string[] ValidateDocument(string xml);

        int AddFenvoFenDocument(string name, string xml);

        /// <summary>
        /// Same as AddFenvoFenDocument but reads the XML from a path.
        /// </summary>
        int AddFenvoFenDocumentFromFile(string name, string filePath);

        #endregion

        IApplicationWindow GetEditFenvoFenDocumentWindow(int fenvofenDocumentId);

        object ProcessInput(object input);
    }
}
