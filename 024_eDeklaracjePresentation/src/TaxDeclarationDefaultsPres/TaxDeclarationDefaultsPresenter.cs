/*
 * Edits the default field values that a taxpayer stores for one tax declaration form type. Setting
 * TaxDeclarationFormType rebuilds the bound field list: it takes the form's fields that can have a
 * default, fills in stored values from the repository and adds section labels, then asks the view
 * to refresh its description. Save writes the non-empty values back and reports any failure
 * through the error presenter.
 */
using System;
using System.Linq;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.Presentation.ErrorPres;
using eDeklaracje.Presentation.HelpPres;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Presentation.TaxDeclarationDefaultsPres
{
	public class TaxDeclarationDefaultsPresenter : ITaxDeclarationDefaultsPresenter
	{
		readonly ITaxDeclarationDefaultsView _view;
		readonly ITaxDeclarationFormDefaultsRepository _repository;
		readonly IHelpPresenter _helpPresenter;
		readonly IErrorPresenter _errorPres;
		private BindingListEx<TaxDeclarationFormFieldEx> _taxDeclarationDefaultFields;
		private ITaxDeclarationFormType _taxDeclarationFormType;

		public TaxDeclarationDefaultsPresenter(
			ITaxDeclarationDefaultsView view,
			ITaxDeclarationFormDefaultsRepository repository,
			IErrorPresenter errorPres,
			IHelpPresenter helpPresenter
			)
		{
			if (view == null) throw new ArgumentNullException("view");
			if (repository == null) throw new ArgumentNullException("repository");
			if (helpPresenter == null) throw new ArgumentNullException("helpView");
		    if (errorPres == null) throw new ArgumentNullException("errorPres");

			_view = view;
			_repository = repository;
			_helpPresenter = helpPresenter;
				_errorPres = errorPres;
			// One list instance is kept for the presenter's lifetime. Later loads clear and refill
			// it rather than replace it, so anything bound to it keeps seeing the changes.
			SetTaxDeclarationDefaultFields(new BindingListEx<TaxDeclarationFormFieldEx>());
			view.AttachPresenter(this);
		}

		public ITaxDeclarationFormType TaxDeclarationFormType
		{
			get
			{
				return _taxDeclarationFormType;
			}
			set
			{
				_taxDeclarationFormType = value;
				// The fields are reloaded before the view is told to update. Setting null leaves
				// the list empty.
				DownloadTaxDeclarationDefaultFields();

				_view.UpdateTaxDeclarationDescription();
			}
		}

		public BindingListEx<TaxDeclarationFormFieldEx> TaxDeclarationDefaultFields
		{
			get
			{
				return _taxDeclarationDefaultFields;
			}
		}

		private void SetTaxDeclarationDefaultFields(BindingListEx<TaxDeclarationFormFieldEx> taxDeclarationDefaultFields)
		{
			_taxDeclarationDefaultFields = taxDeclarationDefaultFields;
		}

		private void DownloadTaxDeclarationDefaultFields()
		{
			TaxDeclarationDefaultFields.Clear();

			if (TaxDeclarationFormType != null)
			{
				// This needs ApplicationController.TaxPayer to be set. Two stored values with the
				// same field name make ToDictionary throw, and the exception leaves the property
				// setter.
				var customDefaults = _repository.GetDefaultValues(ApplicationController.TaxPayer.Id, TaxDeclarationFormType.Type, TaxDeclarationFormType.Version)
					.ToDictionary(o => o.FieldName, o => o.Value);
				// Only fields that can have a default are shown, sorted by display name.
				var defaultFields = TaxDeclarationFormType.Fields.Where(o => o.CanHaveDefaultValue).OrderBy(o => o.DisplayName);
				var sectionDict = TaxDeclarationFormType.Sections.ToDictionary(o => o.Name);

				foreach (var defaultField in defaultFields)
				{
					var field = new TaxDeclarationFormFieldEx
					{
						FieldName = defaultField.Name,
						DisplayName = defaultField.DisplayName,
						Description = defaultField.Description,
						DataType = defaultField.DataType
					};
					string fieldValue;
					// A field with no stored value keeps its Value unset.
					if (customDefaults.TryGetValue(field.FieldName, out fieldValue))
					{
						field.Value = fieldValue;
					}

					TaxDeclarationSection fieldSection;
					if (sectionDict.TryGetValue(defaultField.Section, out fieldSection))
					{
						// Trim drops the trailing space when the description is empty: name "A"
						// with description "" becomes "A " and then "A".
						field.Section = String.Format("{0} {1}", fieldSection.Name, fieldSection.Description).Trim();
					}
					TaxDeclarationDefaultFields.Add(field);
				}
				
			}
		}

		#region ITaxDeclarationDefaultsPresenter Members

		public void ShowHelp()
		{
			_helpPresenter.ShowView();
		}

		#endregion

		public void ShowFieldValidationError(TaxDeclarationFormFieldEx field)
		{
			_view.ShowMessage(String.Format("Uzupełnij pole {0} przed zapisem", field.DisplayName),
			                  "Błąd zapisu wartości domyślnej", MessageType.Error);
		}

		public bool Save()
		{
			var result = false;
			try
			{
				// Fields left empty are not passed on. The query is deferred, so it is enumerated
				// inside SetDefaultValues, within the try.
				var customDefaults = TaxDeclarationDefaultFields.Where(o=>!string.IsNullOrEmpty(o.Value)).Cast<TaxDeclarationFormField>();
				// A null form type throws here. It is caught below and shown as a save error.
				_repository.SetDefaultValues(ApplicationController.TaxPayer.Id, TaxDeclarationFormType.Type, TaxDeclarationFormType.Version, customDefaults);
				result = true;
			}
			catch (Exception ex)
			{
				_errorPres.SetError("Wystąpił błąd podczas zapisu domyślnych wartości dla deklaracji!, proszę spróbować ponownie", "Błąd zapisu domyślnych wartości dla deklaracji!", ex);
				_errorPres.ShowView();
			}
			// The result is true only when the repository call returned without throwing.
			return result;

		}

		public void ShowView()
		{
			_view.ShowDialog();
		}

	}
}
