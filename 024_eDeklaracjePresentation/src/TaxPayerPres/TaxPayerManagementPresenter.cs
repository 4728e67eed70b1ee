using System;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.Presentation.ErrorPres;
using eDeklaracje.Presentation.HelpPres;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    /// <summary>
    /// Lista płatników: dodawanie, edycja, usuwanie, właściwości i wybór płatnika, dla którego
    /// działa program. SelectedTaxPayer jest ustawiony tylko po wyborze płatnika.
    /// </summary>
    public class TaxPayerManagementPresenter : ITaxPayerManagementPresenter
    {
        private readonly ApplicationController applicationController;
        private readonly ITaxPayerManagementView view;
        private readonly ITaxPayerRepository repository;
        private readonly BindingListEx<TaxPayer> taxPayers = new BindingListEx<TaxPayer>();
        private TaxPayer selectedTaxPayer;

        public TaxPayerManagementPresenter(ApplicationController applicationController, ITaxPayerManagementView view, ITaxPayerRepository repository)
        {
            if (applicationController == null) throw new ArgumentNullException("applicationController");
            if (view == null) throw new ArgumentNullException("view");
            if (repository == null) throw new ArgumentNullException("repository");

            this.applicationController = applicationController;
            this.view = view;
            this.repository = repository;
            view.AttachPresenter(this);
        }

        #region ITaxPayerManagementPresenter Members

        public BindingListEx<TaxPayer> TaxPayers
        {
            get { return taxPayers; }
        }

        public TaxPayer SelectedTaxPayer
        {
            get { return selectedTaxPayer; }
        }

        public void UpdateTaxPayers()
        {
            int id = view.SelectedTaxPayerId;
            taxPayers.Clear();
            taxPayers.AddRange(repository.GetAll().OrderBy(t => t.Name));
            if (id != -1) view.SelectedTaxPayerId = id;
            ViewChangedTaxPayer();
        }

        public void Add()
        {
            try
            {
                IAddEditTaxPayerPresenter presenter = applicationController.GetPresenter<IAddEditTaxPayerPresenter>();
                presenter.ShowAddView();
                if (presenter.TaxPayer != null)
                {
                    UpdateTaxPayers();
                    view.SelectedTaxPayerId = presenter.TaxPayer.Id;
                }
            }
            catch (Exception ex)
            {
                ShowError("Wystąpił błąd podczas dodawania płatnika.", ex);
            }
        }

        public void Delete()
        {
            TaxPayer taxPayer = GetViewTaxPayer();
            if (taxPayer == null) return;

            if (view.ShowMessage("Czy chcesz usunąć płatnika " + taxPayer.Name + "?", "Usuwanie płatnika", MessageType.Question) != DialogResult.Yes)
                return;

            try
            {
                repository.Delete(taxPayer.Id);
            }
            catch (Exception)
            {
                view.ShowMessage("Nie można usunąć płatnika, który ma zapisane dokumenty.", "Usuwanie płatnika", MessageType.Warning);
            }
            UpdateTaxPayers();
        }

        public void Edit()
        {
            TaxPayer taxPayer = GetViewTaxPayer();
            if (taxPayer == null) return;

            try
            {
                IAddEditTaxPayerPresenter presenter = applicationController.GetPresenter<IAddEditTaxPayerPresenter>();
                presenter.ShowEditView(taxPayer);
                UpdateTaxPayers();
                view.SelectedTaxPayerId = taxPayer.Id;
            }
            catch (Exception ex)
            {
                ShowError("Wystąpił błąd podczas zmiany danych płatnika.", ex);
            }
        }

        public void ShowPropertiesView()
        {
            TaxPayer taxPayer = GetViewTaxPayer();
            if (taxPayer == null) return;

            try
            {
                ITaxPayerPropertiesPresenter presenter = applicationController.GetPresenter<ITaxPayerPropertiesPresenter>();
                presenter.TaxPayerId = taxPayer.Id;
                presenter.ShowView(view.Win32Handle);
            }
            catch (Exception ex)
            {
                ShowError("Wystąpił błąd podczas zmiany właściwości płatnika.", ex);
            }
        }

        public void ChooseTaxPayer()
        {
            TaxPayer taxPayer = GetViewTaxPayer();
            if (taxPayer == null)
            {
                view.ShowMessage("Nie wybrano płatnika.", "Wybór płatnika", MessageType.Warning);
                return;
            }
            selectedTaxPayer = taxPayer;
            view.Close();
        }

        public void ViewChangedTaxPayer()
        {
            view.DeleteEnabled = view.SelectedTaxPayerId != -1;
        }

        public void ShowView(bool showInTaskbar, IWin32Window parent)
        {
            selectedTaxPayer = null;
            UpdateTaxPayers();
            if (ApplicationController.TaxPayer != null)
                view.SelectedTaxPayerId = ApplicationController.TaxPayer.Id;
            view.ShowInTaskbar = showInTaskbar;
            view.ShowDialog(parent);
        }

        public void Cancel()
        {
            selectedTaxPayer = null;
            view.Close();
        }

        public void ShowHelp()
        {
            try
            {
                applicationController.GetPresenter<IHelpPresenter>().ShowView();
            }
            catch
            {
            }
        }

        #endregion

        #region ISplashSupportView Members

        public bool Visible
        {
            get { return view.Visible; }
        }

        public event EventHandler VisibleChanged
        {
            add { view.VisibleChanged += value; }
            remove { view.VisibleChanged -= value; }
        }

        public void Activate()
        {
            view.Activate();
        }

        #endregion

        private TaxPayer GetViewTaxPayer()
        {
            int id = view.SelectedTaxPayerId;
            return taxPayers.FirstOrDefault(t => t.Id == id);
        }

        private void ShowError(string message, Exception ex)
        {
            IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
            errorPresenter.SetError(message, "Wystąpił błąd.", ex);
            errorPresenter.ShowView();
        }
    }
}
