/*
 * Uses the data provider to read writ data for every path the view gives into
 * FenvoFenDocumentDatas. The list is cleared at the start of each import, so it holds only the
 * latest run. ShowView only opens the dialog, and reading happens in ImportFenvoFenDocumentData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FenvoFen.Forms;
using FenvoFen.Model;

namespace FenvoFen.Presentation.Module.ImportPres
{
    /// <summary>
    /// Reads the writs in the files picked in the open-file dialog; a file that cannot be read is
    /// named in one message after the others are read.
    /// </summary>
    public class OpenFilePresenter : IOpenFilePresenter
    {
        private readonly IETwDocumentDataProvider dataProvider;
        private readonly IOpenFileView view;

        public OpenFilePresenter(IETwDocumentDataProvider dataProvider, IOpenFileView view)
        {
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            if (view == null)
                throw new ArgumentNullException("view");
            this.dataProvider = dataProvider;
            this.view = view;
            FenvoFenDocumentDatas = new List<IETwDocumentForm>();
            view.AttachPresenter(this);
        }

        #region IOpenFilePresenter Members

        public List<IETwDocumentForm> FenvoFenDocumentDatas { get; private set; }

        public void ImportFenvoFenDocumentData()
        {
            FenvoFenDocumentDatas.Clear();
            List<string> failedFiles = new List<string>();
            foreach (string path in view.FilePaths)
            {
                try
                {
                    // Any exception here skips only this file, and the remaining paths are still
                    // read.
                    FenvoFenDocumentDatas.Add(dataProvider.GetFenvoFenDocumentData(path));
                }
                catch (Exception)
                {
                    // Only the file name, without its folder, goes into the message.
                    failedFiles.Add(Path.GetFileName(path));
                }
            }

            if (failedFiles.Count > 0)
                view.ShowMessage(OpenFileViewMessages.ERROR_SOME_FILES_NOT_IMPORTED + string.Join("\n", failedFiles.ToArray()), OpenFileViewMessages.ERROR_DURING_IMPORT);
        }

        public void ShowView()
        {
            view.ShowDialog();
        }

        #endregion
    }
}
