/*
 * Lets the user rename a stored financial statement. ShowView copies the current name into the
 * dialog, and only on OK writes the new name back to the entity and saves it through the
 * repository. FinancialStatement must be set before ShowView. This presenter does not call
 * AttachPresenter on its view.
 */
using System;
using System.Windows.Forms;
using Calrivio.Presentation.Module.HelpPres;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.RenamePres
{
    /// <summary>
    /// Zmienia nazwę zapisanego sprawozdania przez okno dialogowe i zapisuje ją w repozytorium.
    /// </summary>
    public class RenamePresenter : IRenamePresenter
    {
        private readonly IRenameView view;
        private readonly IFinancialStatementRepository repository;
        private readonly IHelpPresenter helpPresenter;

        public RenamePresenter(IRenameView view, IFinancialStatementRepository repository, IHelpPresenter helpPresenter)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (repository == null)
                throw new ArgumentNullException("repository");
            if (helpPresenter == null)
                throw new ArgumentNullException("helpPresenter");
            this.view = view;
            this.repository = repository;
            this.helpPresenter = helpPresenter;
        }

        public FinancialStatement FinancialStatement { get; set; }

        public bool ShowView()
        {
            // FinancialStatement must be set first; a null value throws here.
            view.FinancialStatementName = FinancialStatement.CustomName;
            if (view.ShowDialog() == DialogResult.OK)
            {
                // On cancel the entity is left unchanged and nothing is saved. The return value
                // reports whether a rename was stored.
                FinancialStatement.CustomName = view.FinancialStatementName;
                repository.UpdateFinancialStatement(FinancialStatement);
                return true;
            }
            return false;
        }

        public void ShowHelp()
        {
            // Any failure of the help view is swallowed, so it cannot break the rename dialog.
            try
            {
                helpPresenter.ShowView();
            }
            catch
            {
            }
        }
    }
}
