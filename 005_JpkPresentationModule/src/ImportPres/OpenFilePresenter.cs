/*
 * Imports the JPK files the user picks. The view's dialog calls ImportJpkDocumentData on OK, which
 * reads each chosen path through the data provider and validates it. Files that cannot be read are
 * left out. Files that fail their schema are kept and also listed in InvalidJpkDocuments. Callers
 * read the results from the two lists after ShowView returns, and each import clears them first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jpk.Forms;
using Jpk.Model;

namespace Jpk.Presentation.Module.ImportPres
{
    /// <summary>
    /// Reads each picked file as a JPK file. A file that can't be read is reported and left out; a
    /// file that fails its schema is read (it is kept marked as invalid) and reported.
    /// </summary>
    public class OpenFilePresenter : IOpenFilePresenter
    {
        private readonly IJpkDocumentDataProvider dataProvider;
        private readonly IOpenFileView view;

        public OpenFilePresenter(IJpkDocumentDataProvider dataProvider, IOpenFileView view)
        {
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            if (view == null)
                throw new ArgumentNullException("view");
            this.dataProvider = dataProvider;
            this.view = view;
            this.JpkDocumentDatas = new List<IJpkForm>();
            this.InvalidJpkDocuments = new List<string>();
            // Attaching here lets the view call back into ImportJpkDocumentData when its dialog
            // closes with OK.
            view.AttachPresenter(this);
        }

        public List<IJpkForm> JpkDocumentDatas { get; private set; }

        public List<string> InvalidJpkDocuments { get; private set; }

        public void ShowView()
        {
            view.ShowDialog();
        }

        public void ImportJpkDocumentData()
        {
            // Clearing first makes both lists describe only the files of this import.
            JpkDocumentDatas.Clear();
            InvalidJpkDocuments.Clear();
            List<string> unreadable = new List<string>();
            // A null path list counts as no files chosen.
            foreach (string path in view.FilePaths ?? new string[0])
            {
                IJpkForm form;
                try
                {
                    form = dataProvider.GetJpkDocumentData(path);
                }
                catch (Exception ex)
                {
                    unreadable.Add(Path.GetFileName(path) + ": " + ex.Message);
                    continue;
                }
                string[] errors = form.Validate();
                // Only the first three errors are listed. Example: a file with five errors gets
                // three error lines and then "..."; a file with exactly three gets no "...".
                if (errors.Length > 0)
                    InvalidJpkDocuments.Add(Path.GetFileName(path) + ":\n" + string.Join("\n", errors.Take(3).ToArray()) + (errors.Length > 3 ? "\n..." : string.Empty));
                // A file with schema errors is still added, so it is imported and marked as
                // invalid.
                JpkDocumentDatas.Add(form);
            }

            // Unreadable and invalid files are reported in two separate message boxes, unreadable
            // first.
            if (unreadable.Count > 0)
                view.ShowMessage(OpenFileViewMessages.FILES_NOT_READ + "\n\n" + string.Join("\n", unreadable.ToArray()), OpenFileViewMessages.TITLE);
            if (InvalidJpkDocuments.Count > 0)
                view.ShowMessage(OpenFileViewMessages.FILES_INVALID + "\n\n" + string.Join("\n\n", InvalidJpkDocuments.ToArray()), OpenFileViewMessages.TITLE);
        }
    }

    public static class OpenFileViewMessages
    {
        public const string TITLE = "Import plików kontrolnych";
        public const string FILES_NOT_READ = "Nie można odczytać plików (nie są plikami JPK w obsługiwanej wersji):";
        public const string FILES_INVALID = "Pliki niezgodne ze schematem (zostaną zaimportowane jako niepoprawne):";
    }
}
