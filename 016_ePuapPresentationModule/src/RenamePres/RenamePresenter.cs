/*
 * Drives a rename dialog for one stored ePUAP document: the caller sets EPuapDocument, then
 * ShowView copies its CustomName into the dialog and, only when the dialog returns OK, writes the
 * edited name back and saves the document through the repository.
 */
namespace ePuap.Presentation.Module.RenamePres
{
    using eDeklaracje.DataAccess.Contracts;
    using eDeklaracje.Entities;
    using ePuap.Presentation.Module.HelpPres;
    using System;

    public class RenamePresenter : IRenamePresenter
    {
        private readonly IRenameView view;
        private readonly IEPuapDocumentRepository epuapDocumentRepository;
        private IHelpPresenter helpPresenter;
        private EPuapDocument _epuapDocument;

        public RenamePresenter(IRenameView view, IEPuapDocumentRepository documentRepository, IHelpPresenter helpPres)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (documentRepository == null)
            {
                throw new ArgumentNullException("documentRepository");
            }
            if (helpPres == null)
            {
                throw new ArgumentNullException("helpPresenter");
            }
            this.view = view;
            this.epuapDocumentRepository = documentRepository;
            this.helpPresenter = helpPres;
        }

        public EPuapDocument EPuapDocument
        {
            get
            {
                return this._epuapDocument;
            }
            set
            {
                this._epuapDocument = value;
            }
        }

        /// <summary>
        /// Returns true only after an OK close and a completed repository update; any other dialog
        /// result leaves the document and the store untouched and returns false. EPuapDocument must
        /// be set first, since its CustomName is read before the dialog opens.
        /// </summary>
        public bool ShowView()
        {
            this.view.EPuapDocumentName = this.EPuapDocument.CustomName;
            if (this.view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.EPuapDocument.CustomName = this.view.EPuapDocumentName;
                this.epuapDocumentRepository.UpdateEPuapDocument(this.EPuapDocument);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exceptions from the help presenter are caught and dropped, so opening help never fails
        /// the caller.
        /// </summary>
        public void ShowHelp()
        {
            try
            {
                this.helpPresenter.ShowView();
            }
            catch
            {
                return;
            }
        }
    }
}
