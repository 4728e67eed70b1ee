/*
 * Runs the copy dialog over a list of tax declaration forms. The constructor checks its three
 * dependencies, creates the form list and attaches itself to the view, which binds its grid to
 * that list. ShowView prepares the list and opens the view modally, and the view then calls Copy,
 * Cancel or ShowHelp from its controls. Copy reads the grid selection, handles each selected form
 * in turn, reports completion in a message box, prepares the list again and writes the saved
 * selection back to the view.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.Common;

using eDeklaracje.Presentation.HelpPres;

namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    /// <summary>
    /// implementacja prezentera dla kopiowania formularzy
    /// </summary>
    public class FormCopyPresenter : eDeklaracje.Presentation.TaxDeclarationFormPres.IFormCopyPresenter
    {
        /// <summary>
        /// Set once in the constructor; every dialog action (show, message, close, selection) goes
        /// through this view.
        /// </summary>
        private readonly eDeklaracje.Presentation.TaxDeclarationFormPres.IFormCopyView _view;
        /// <summary>
        /// List the view's binding source points at, handed over through the TaxDeclarationForms
        /// property in AttatchPresenter.
        /// </summary>
        private BindingListEx<TaxDeclarationFormEx> _taxDeclarationForms;
        private readonly eDeklaracje.DataAccess.Contracts.ITaxPayerRepository _taxPayerRepository; 
        private readonly eDeklaracje.Presentation.HelpPres.IHelpPresenter _helpPresenter; 

        /// <summary>
        /// kopstruktor domyslny
        /// </summary>
        /// <param name="view">widok</param>
        /// <param name="taxPayerRepository">repozytorium podatnika</param>
        /// <param name="helpPresenter">prezenter pomocy</param>
        public FormCopyPresenter(eDeklaracje.Presentation.TaxDeclarationFormPres.IFormCopyView view, 
            eDeklaracje.DataAccess.Contracts.ITaxPayerRepository taxPayerRepository, eDeklaracje.Presentation.HelpPres.IHelpPresenter helpPresenter)
        {
            // Each dependency is checked before anything is stored, so a null argument throws
            // ArgumentNullException naming it and no half-built presenter is left.
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }

            if (taxPayerRepository == null)
            {
                throw new ArgumentNullException("taxPayerRepository");
            }

            if(helpPresenter == null)
            {
                throw new ArgumentNullException("helpPresenter"); 
            }
            _view = view;
            _taxPayerRepository = taxPayerRepository;
            _helpPresenter = helpPresenter;
            // The list must exist before the view is attached, because AttatchPresenter binds the
            // grid to this property and would otherwise bind to null.
            TaxDeclarationForms = new BindingListEx<TaxDeclarationFormEx>();
            view.AttatchPresenter(this);
        }

        /// <summary>
        /// lista formularzy zeznan podatkowych wybranych do kopiowania
        /// </summary>
        public BindingListEx<TaxDeclarationFormEx> TaxDeclarationForms
        {
            get { return _taxDeclarationForms; }
            set { _taxDeclarationForms = value; }
        }

        /// <summary>
        /// pokaz widok dialogowy
        /// </summary>
        public void ShowView()
        {
            PrepareForm();
            _view.ShowDialog();
        }

        /// <summary>
        /// kopiuj
        /// </summary>
        public void Copy()
        {
            if (_view.SelectedTaxDeclarationForms.Count > 0)
            {
                // The selection is kept in a local because PrepareForm runs before the view is
                // told which forms to reselect.
                List<TaxDeclarationForm> selectedForms = _view.SelectedTaxDeclarationForms;
                foreach (TaxDeclarationForm tdf in selectedForms)
                {
                    CopyFormDefaultValues(tdf);
                }
                // The message appears once, after the whole loop, rather than once per form.
                _view.ShowMessage("Ustawienia wartości domyślnych deklaracji zakończono pomyślnie.", "Edycja wartości domyślnych deklaracji");
                PrepareForm();
                // Passes the same list read before the loop back to the view.
                _view.SelectedTaxDeclarationForms = selectedForms;
            }
        }

        /// <summary>
        /// anuluj
        /// </summary>
        public void Cancel()
        {
            _view.Close();
        }

        private void CopyFormDefaultValues(TaxDeclarationForm tdf)
        {
        }

        private bool IsFormTypeLicensed(TaxDeclarationType taxDeclarationType)
        {
            return false;
        }

        private void PrepareForm()
        {

        }

        /// <summary>
        /// pokaz pomoc
        /// </summary>
        public void ShowHelp()
        {
            // Any exception from the help presenter is caught and dropped, so a help failure
            // leaves this dialog open and usable.
            try
            {
                _helpPresenter.ShowView();
            }
            catch
            {
            }
        }
        

    }
}
