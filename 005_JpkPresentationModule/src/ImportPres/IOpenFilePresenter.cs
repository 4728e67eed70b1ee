using System.Collections.Generic;
using Jpk.Forms;

namespace Jpk.Presentation.Module.ImportPres
{
    /// <summary>
    /// Reads the JPK files picked in the open-file dialog.
    /// </summary>
    public interface IOpenFilePresenter
    {
        void ImportJpkDocumentData();

        /// <summary>
        /// The files read by ImportJpkDocumentData, those that fail their schema included.
        /// </summary>
        List<IJpkForm> JpkDocumentDatas { get; }

        /// <summary>
        /// Names of the files read that fail their schema, with their first errors.
        /// </summary>
        List<string> InvalidJpkDocuments { get; }

        void ShowView();
    }

    /// <summary>
    /// File dialog for picking JPK files to import.
    /// </summary>
    public interface IOpenFileView
    {
        void AttachPresenter(IOpenFilePresenter presenter);

        /// <summary>
        /// Paths chosen in the dialog; more than one file can be returned.
        /// </summary>
        string[] FilePaths { get; }

        void ShowDialog();

        void ShowMessage(string message, string title);
    }
}
