/*
 * Drives the dialog for one taxpayer's properties: its list of signing-authorised people and one
 * named global property. TaxPayerId must be set before ShowView, because ShowView reloads the
 * people and reads the property for that Id. Add and Edit open a child add/edit presenter, save
 * its result to the repository, rebuild the list and reselect the person by Id. Delete asks for
 * confirmation first and shows a warning if the repository call fails. Save writes the property
 * and closes the view, while Cancel closes it without writing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.Presentation.ErrorPres;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    /// <summary>
    /// Presenter for one taxpayer's properties: the list of people authorised to sign and the
    /// per-taxpayer key stored as the "FenvoFen.ApiKey" global property.
    /// </summary>
    public class TaxPayerPropertiesPresenter : ITaxPayerPropertiesPresenter
    {
        #region Private fields

        /// <summary>
        /// The constructor checks all four dependencies for null, so every method can use them
        /// without further checks.
        /// </summary>
        private readonly ApplicationController applicationController;
        private readonly ITaxPayerPropertiesView view;
        private readonly IGlobalPropertiesRepository repository;
        private readonly ISigningAuthorizedPeopleRepository peopleRepository;

        /// <summary>
        /// Stays 0 until the caller sets it; every repository read and write is scoped by this
        /// value.
        /// </summary>
        private int taxPayerId;
        /// <summary>
        /// Created once in the constructor and afterwards only cleared and refilled, so a view
        /// bound to this instance keeps seeing current data.
        /// </summary>
        private BindingListEx<SigningAuthorizedPerson> _signingAuthorisedPeople;

        #endregion

        #region Constructor

        public TaxPayerPropertiesPresenter(ApplicationController applicationController,
            ITaxPayerPropertiesView view, IGlobalPropertiesRepository repository, ISigningAuthorizedPeopleRepository peopleRepository)
        {
            if (applicationController == null)
            {
                throw new ArgumentNullException("applicationController");
            }

            if (view == null)
            {
                throw new ArgumentNullException("view");
            }

            if (repository == null)
            {
                throw new ArgumentNullException("repository");
            }

            if (peopleRepository == null)
            {
                throw new ArgumentNullException("peopleRepository");
            }

            this.applicationController = applicationController;
            this.view = view;
            this.repository = repository;
            this.peopleRepository = peopleRepository;
            SigningAuthorisedPeople = new BindingListEx<SigningAuthorizedPerson>();

            // Attaching comes last so the view receives a presenter whose fields, including the
            // list, are already assigned.
            view.AttachPresenter(this);
        }

        #endregion

        #region ITaxPayerPropertiesPresenter Members

        public int TaxPayerId
        {
            get { return this.taxPayerId; }
            set { this.taxPayerId = value; }
        }

        public BindingListEx<SigningAuthorizedPerson> SigningAuthorisedPeople
        {
            get { return this._signingAuthorisedPeople; }
            private set { this._signingAuthorisedPeople = value; }
        }

        /// <summary>
        /// Returns true for any dialog result other than Cancel.
        /// </summary>
        public bool ShowView(IWin32Window hWnd)
        {
            // The list is refreshed before the dialog opens, so it reflects the repository for the
            // current TaxPayerId.
            this.UpdatePeople();
            GlobalProperty property = this.repository.GetGlobalPropertyPropertyByName(this.TaxPayerId, "FenvoFen.ApiKey");

            // With no stored property the view's key field is cleared.
            view.FenvoFenApiKey = property != null ? property.Value : string.Empty;
			return view.ShowDialog(hWnd) != DialogResult.Cancel;
        }

        public void Add()
        {
            try
            {
                ISigningAuthorizedPersonAddEditPresenter presenter =
                    this.applicationController.GetPresenter<ISigningAuthorizedPersonAddEditPresenter>();

                presenter.TaxPayerId = this.TaxPayerId;

                // The person is read and saved only when the child dialog reports success. The
                // list is then rebuilt and the new person reselected by the Id it holds after the
                // Add call.
                if (presenter.ShowView(this.view.Win32Handle))
                {
                    SigningAuthorizedPerson person = presenter.Person;
                    this.peopleRepository.Add(person);
                    
                    this.UpdatePeople();
                    this.view.SelectedPersonId = person.Id;
                }
            }
			catch (Exception ex)
            {
                IErrorPresenter errorPresenter =
                    this.applicationController.GetPresenter<IErrorPresenter>();

                errorPresenter.SetError(
                    "Wystąpił błąd podczas dodawania osoby reprezentującej podmiot.",
                    "Wystąpił błąd.",
                    ex);

                errorPresenter.ShowView();
            }
        }

        public void Edit()
        {
            try
            {
                SigningAuthorizedPerson person = this.view.SelectedPerson;

                // With no person selected the method does nothing and shows no message.
                if (person != null)
                {
                    ISigningAuthorizedPersonAddEditPresenter presenter =
                         this.applicationController.GetPresenter<ISigningAuthorizedPersonAddEditPresenter>();

                    presenter.TaxPayerId = this.TaxPayerId;
                    presenter.Person = person;

                    if (presenter.ShowView(this.view.Win32Handle))
                    {
                        // The object returned by the child presenter, not the originally selected
                        // one, is what gets saved and reselected.
                        person = presenter.Person;
                        this.peopleRepository.Edit(person);
                        this.UpdatePeople();
                        this.view.SelectedPersonId = person.Id;
                    }
                }
            }
			catch (Exception ex)
            {
                IErrorPresenter errorPresenter =
                    this.applicationController.GetPresenter<IErrorPresenter>();

                errorPresenter.SetError(
                    "Wystąpił błąd podczas zmiany właściwości osoby reprezentującej podmiot.",
                    "Wystąpił błąd.",
                    ex);

                errorPresenter.ShowView();
            }
        }

        public void Delete()
		{
			int pid = view.SelectedPersonId;
			// A value of -1 means no person is selected.
			if (pid == -1)
			{
				return;
			}

			// Any answer other than Yes, including closing the box, cancels the deletion.
			if (view.ShowMessage("Czy chcesz usunąć wybraną osobę?", "Usuwanie osoby reprezentującej podmiot.", MessageType.Question) !=
				DialogResult.Yes)
			{
				return;
			}

			try
			{
				peopleRepository.Delete(pid);
				UpdatePeople();
			}
			catch
			{
				view.ShowMessage("Nie można usunąć osoby reprezentującej podmiot\nusuń wpisy związane z osobą z pliku *.ecf i spróbuj ponownie.", "Usuwanie osoby reprezentującej podmiot.", MessageType.Warning);
			}
		}

		public void SelectPerson()
		{
			SigningAuthorizedPerson p = view.SelectedPerson;
			if (p != null)
			{
				// The person is re-read from the view here. After the list is rebuilt, the same
				// person is selected again by Id.
				peopleRepository.SetSelected(TaxPayerId, view.SelectedPerson);
				UpdatePeople();
                view.SelectedPersonId = p.Id;
			}
			else
			{
                view.ShowMessage("Nie wybrano osoby", "Wystąpił błąd.", MessageType.Warning);
			}
		}

        public void UpdatePeople()
        {
            // The same list instance is emptied and refilled rather than replaced; if GetAll
            // returns nothing, the list stays empty.
            this.SigningAuthorisedPeople.Clear();
            var repo = peopleRepository.GetAll(TaxPayerId);
            this.SigningAuthorisedPeople.AddRange(repo);
        }

        /// <summary>
        /// The key is upserted: a new property is added on first save, otherwise the existing one
        /// is changed, so at most one "FenvoFen.ApiKey" is written per taxpayer here. An empty key is
        /// stored as is.
        /// </summary>
        public bool Save()
        {
            GlobalProperty property = this.repository.GetGlobalPropertyPropertyByName(this.TaxPayerId, "FenvoFen.ApiKey");

            if (property == null)
            {
                property = new GlobalProperty { TaxPayerId = this.TaxPayerId, Name = "FenvoFen.ApiKey", Value = view.FenvoFenApiKey };
                repository.Add(property);
            }
            else
            {
                property.Value =view.FenvoFenApiKey;
                repository.Edit(property); 
            }

            // The view closes only after the repository write succeeds. If Add or Edit throws, the
            // exception propagates and the view stays open.
            this.view.Close();
            return true;
        }

        public void Cancel()
        {
            // Closes without writing the key or changing the people list.
            this.view.Close();
        }

        #endregion
    }
}
