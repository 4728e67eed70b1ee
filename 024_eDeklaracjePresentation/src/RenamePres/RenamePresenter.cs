using System;
using System.Windows.Forms;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.Presentation.HelpPres;

namespace eDeklaracje.Presentation.RenamePres
{
    /// <summary>
    /// Zmiana nazwy deklaracji; nowa nazwa jest zapisywana po zatwierdzeniu okna.
    /// </summary>
    public class RenamePresenter : IRenamePresenter
    {
        private readonly IRenameView view;
        private readonly ITaxDeclarationRepository taxDeclarationRepository;
        private readonly IHelpPresenter helpPresenter;

        public RenamePresenter(IRenameView view, ITaxDeclarationRepository taxDeclarationRepository, IHelpPresenter helpPresenter)
        {
            if (view == null) throw new ArgumentNullException("view");
            if (taxDeclarationRepository == null) throw new ArgumentNullException("taxDeclarationRepository");
            if (helpPresenter == null) throw new ArgumentNullException("helpPresenter");

            this.view = view;
            this.taxDeclarationRepository = taxDeclarationRepository;
            this.helpPresenter = helpPresenter;
        }

        public TaxDeclaration TaxDeclaration { get; set; }

        public bool ShowView()
        {
            view.TaxDeclarationName = TaxDeclaration.CustomName;
            if (view.ShowDialog() == DialogResult.OK)
            {
                TaxDeclaration.CustomName = view.TaxDeclarationName;
                taxDeclarationRepository.UpdateTaxDeclaration(TaxDeclaration);
                return true;
            }
            return false;
        }

        public void ShowHelp()
        {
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
