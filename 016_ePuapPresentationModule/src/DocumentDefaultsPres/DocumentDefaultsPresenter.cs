/*
 * Edits the saved default values of one tax declaration form type for the current tax payer.
 * Setting DocumentFormType rebuilds a bindable field list. The list holds each form field that
 * allows a default, with any saved value merged in and a section label added. The view is then
 * asked to refresh its description. Save writes back only fields that have values, and it reports
 * failures through the error presenter instead of throwing. The same list instance is kept for the
 * presenter's lifetime, so a view bound to it sees every reload.
 */
using System;
using System.Linq;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module.DocumentDefaultsPres
{
    public class DocumentDefaultsPresenter : IDocumentDefaultsPresenter
    {
        readonly IApplicationController applicationController;
        readonly IDocumentDefaultsView view;
        readonly eDeklaracje.DataAccess.Contracts.ITaxDeclarationFormDefaultsRepository repository;
        readonly ePuap.Presentation.Module.HelpPres.IHelpPresenter _helpPresenter;
        readonly ePuap.Presentation.Module.ErrorPres.IErrorPresenter _errorPres;

        private eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType _documentFormType;

        /// <summary>
        /// This list is created once in the constructor and is afterwards only cleared and
        /// refilled, never replaced.
        /// </summary>
        private BindingListEx<TaxDeclarationFormFieldEx> _documentDefaultFields;

        #region CONSTR.   
        public DocumentDefaultsPresenter(
            IApplicationController applicationController,
            IDocumentDefaultsView view,            
            ITaxDeclarationFormDefaultsRepository repository,
            ePuap.Presentation.Module.ErrorPres.IErrorPresenter errorPres,
            ePuap.Presentation.Module.HelpPres.IHelpPresenter helpPresenter
            )
        {
            // Each dependency is required. A null one throws ArgumentNullException before any
            // field is assigned.
            if (applicationController == null)
                throw new ArgumentNullException("applicationController");
            if (view == null)
                throw new ArgumentNullException("view");                       
            if (repository == null)
                throw new ArgumentNullException("repository");                        
            if (helpPresenter == null)
                throw new ArgumentNullException("declarationListLeftBarPresenter");            
            if (errorPres == null)
                throw new ArgumentNullException("_errorPres");            
            this.applicationController = applicationController;
            this.view = view;           
            this.repository = repository;            
            this._helpPresenter = helpPresenter;
            this._errorPres = errorPres;
            SetDocumentDefaultFields(new BindingListEx<TaxDeclarationFormFieldEx>());            
            // The presenter attaches itself to the view last, after the list exists, so the view
            // can bind to DocumentDefaultFields right away.
            view.AttachPresenter(this);
        }
        #endregion
 
        #region PROPERTIES
        public eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType DocumentFormType
        {
            get { return _documentFormType; }
            set
            {
                // Any assignment, even the same value or null, reloads the list and refreshes the
                // view's description.
                _documentFormType = value;
                ReloadDocumentFields();
                view.UpdateDocumentDescription();
            }
        }

        public BindingListEx<TaxDeclarationFormFieldEx> DocumentDefaultFields
        {
            get { return _documentDefaultFields; }             
        }

        private void SetDocumentDefaultFields(BindingListEx<TaxDeclarationFormFieldEx> documentDefaultFields)
        {
            this._documentDefaultFields = documentDefaultFields;
        }

        #endregion
        
                
        //Ladowanie pol deklaracji i ich wartosci domyslnych
        #region ReloadDocumentFields
        private void ReloadDocumentFields()
        {
            // The list is cleared first, so a null form type leaves it empty.
            DocumentDefaultFields.Clear();

            // This needs a current tax payer on the application controller. If the repository
            // returns the same field name twice, ToDictionary throws ArgumentException.
            if (DocumentFormType != null)
            {
                //dictionary which stores <FieldName, Value> of default saved values for current tax payer
                var defaultValues = repository.GetDefaultValues(applicationController.CurrentTaxPayer.Id, DocumentFormType.Type, DocumentFormType.Version)
                        .ToDictionary(o => o.FieldName, o => o.Value);

                //fields from the (eDeklaracje) form that can have default values, sorted by DisplayName
                var documentFields = DocumentFormType.Fields.Where(o => o.CanHaveDefaultValue).OrderBy(o => o.DisplayName);

                // Sections are looked up by name. Duplicate section names in the form would make
                // ToDictionary throw.
                var sections = DocumentFormType.Sections.ToDictionary(o => o.Name);

                foreach (var field in documentFields)
                {
                    //outputDocumentField is in simple, binding friendly format
                    var outputDocumentField = new TaxDeclarationFormFieldEx();
                    outputDocumentField.FieldName = field.Name;
                    outputDocumentField.DisplayName = field.DisplayName;
                    outputDocumentField.Description = field.Description;
                    outputDocumentField.DataType = field.DataType;
                   
                    string defaultValue;
                    // A field with no saved default keeps whatever Value the new object starts
                    // with.
                    if (defaultValues.TryGetValue(outputDocumentField.FieldName, out defaultValue))
                        outputDocumentField.Value = defaultValue;

                    eDeklaracje.TaxDeclarationFormContracts.TaxDeclarationSection section;
                    // The label is the name and description joined by a space, then trimmed. For
                    // example, name "A" with an empty description gives "A". A field whose section
                    // is not found gets no Section.
                    if (sections.TryGetValue(field.Section, out section))
                        outputDocumentField.Section = string.Format("{0} {1}", section.Name, section.Description).Trim();

                    // Fields are added in DisplayName order, so a bound view lists them
                    // alphabetically.
                    DocumentDefaultFields.Add(outputDocumentField);
                }
            }
        }
        #endregion

        public void ShowHelp()
        {
            // Help is handled entirely by the injected help presenter.
            _helpPresenter.ShowView();
        }
        public void ShowFieldValidationError(TaxDeclarationFormFieldEx field)
        {
            // This only shows a message. The field and the list are left unchanged.
            view.ShowMessage(string.Format("Field '{0}' validation error. Correct it's value before saving.", field.DisplayName),
                "Validation Error", eDeklaracje.Common.MessageType.Error);
        }
        public bool Save()
        {
            // This stays false unless the repository call returns without throwing.
            bool result = false;

            try
            {
                //don't save fields with no values - important!
                var nonEmptyDocumentFields = DocumentDefaultFields.Where(o => !String.IsNullOrEmpty(o.Value)).Cast<TaxDeclarationFormField>();
                // The filtered sequence is lazy, so it runs inside this try block while the
                // repository enumerates it. If no form type is set, the resulting
                // NullReferenceException is caught below and reported like any other save failure.
                repository.SetDefaultValues(applicationController.CurrentTaxPayer.Id, DocumentFormType.Type, DocumentFormType.Version,
                                                nonEmptyDocumentFields);
                result = true;
            }
            catch (Exception ex)
            {
                // The message and title are set before ShowView, so the error view shows them
                // together with the exception.
                _errorPres.SetError("Nie udało się zapisac wartości domyślnych do deklaracji. Spróbuj ponownie.", 
                    "Błąd zapisu do bazy danych.", ex);
                _errorPres.ShowView();
            }
            return result;
        }
        public void ShowView()
        {
            // If no form type has been set, the dialog opens with an empty field list.
            view.ShowDialog();
        }      
    }
}
