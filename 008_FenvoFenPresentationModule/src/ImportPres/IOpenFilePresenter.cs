using eDeklaracje.Common;
using FenvoFen.Forms;
using System.Collections.Generic;

namespace FenvoFen.Presentation.Module.ImportPres
{
    /// <summary>
    /// Imports writ data from files picked in the open-file dialog.
    /// </summary>
    public interface IOpenFilePresenter
    {
        void ImportFenvoFenDocumentData();

        /// <summary>
        /// Holds the forms read by ImportFenvoFenDocumentData.
        /// </summary>
        List<IETwDocumentForm> FenvoFenDocumentDatas { get; }

        void ShowView();
    }
}
