using System;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;

namespace Jpk.Presentation.Module.RenamePres
{
    public class RenamePresenter : IRenamePresenter
    {
        /// <summary>
        /// Object that represents a Rename screen.
        /// </summary>
        private readonly IRenameView view;
        private readonly IJpkDocumentRepository documentRepository;
        private HelpPres.IHelpPresenter helpPres;
 
        /// <summary>
        /// Initializes a new instance of the RenamePresenter class.
        /// </summary>
        /// <param name="view">
        /// An instance of any class that implements the IRenameView interface.
        /// </param>
        public RenamePresenter(IRenameView view, IJpkDocumentRepository documentRepository, HelpPres.IHelpPresenter helpPres)
        {
            // All three dependencies are required, so a missing one fails at construction instead
            // of when the dialog opens.
            if (view == null)
                throw new ArgumentNullException("view");
            if (documentRepository == null)
                throw new ArgumentNullException("documentRepository");
            if (helpPres == null)
                throw new ArgumentNullException("helpPres");
 
            this.view = view;
            this.documentRepository = documentRepository;
            this.helpPres = helpPres;
        }

        /// <summary>
        /// Property that gets and sets the document being renamed.
        /// </summary>
        public JpkDocument JpkDocument { get; set; }

        /// <summary>
        /// This method sets some properties of the view and then calls its ShowDialog method. 
        /// </summary>
        public bool ShowView()
        {
            // JpkDocument must be set before this call, or the first access throws a
            // NullReferenceException.
            view.JpkDocumentName = JpkDocument.CustomName;
            
            if (view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The name is written back and saved only on OK; on any other result the document
                // keeps its old name and nothing is saved.
                JpkDocument.CustomName = view.JpkDocumentName;
                documentRepository.UpdateJpkDocument(JpkDocument);
                return true; 
            }
            
            return false;
        }

        /// <summary>
        /// Any exception from the help screen is swallowed, so a help failure never reaches the
        /// caller or closes the rename dialog.
        /// </summary>
        public void ShowHelp()
        {
            try
            {
                helpPres.ShowView();
            }
            catch
            {
            }
        }
    }
}
