using System;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using FenvoFen.Presentation.Module.HelpPres;

namespace FenvoFen.Presentation.Module.RenamePres
{
    public class RenamePresenter : IRenamePresenter
    {
        private readonly IRenameView view;
        private readonly IETwDocumentRepository documentRepository;
        private readonly IHelpPresenter helpPres;

        public RenamePresenter(IRenameView view, IETwDocumentRepository documentRepository, IHelpPresenter helpPres)
        {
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

        public FenvoFenDocument FenvoFenDocument { get; set; }

        /// <summary>
        /// The new name is written back and saved only when the user confirms it.
        /// </summary>
        public bool ShowView()
        {
            view.FenvoFenDocumentName = FenvoFenDocument.CustomName;

            if (view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FenvoFenDocument.CustomName = view.FenvoFenDocumentName;
                documentRepository.UpdateFenvoFenDocument(FenvoFenDocument);
                return true;
            }

            return false;
        }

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
