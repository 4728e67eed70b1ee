using System;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    /// <summary>
    /// Dodanie nowego płatnika albo zmiana nazwy istniejącego. TaxPayer jest ustawiony tylko po
    /// zapisaniu; pusta nazwa nie jest przyjmowana.
    /// </summary>
    public class AddEditTaxPayerPresenter : IAddEditTaxPayerPresenter
    {
        private readonly IAddEditTaxPayerView view;
        private readonly ITaxPayerRepository repository;
        private TaxPayer taxPayerToEdit;
        private TaxPayer taxPayer;

        public AddEditTaxPayerPresenter(IAddEditTaxPayerView view, ITaxPayerRepository repository)
        {
            if (view == null) throw new ArgumentNullException("view");
            if (repository == null) throw new ArgumentNullException("repository");

            this.view = view;
            this.repository = repository;
            view.AttatchPresenter(this);
        }

        public TaxPayer TaxPayer
        {
            get { return taxPayer; }
        }

        /// <summary>
        /// Zapisuje płatnika o nazwie z widoku i zamyka widok.
        /// </summary>
        public void AddTaxPayer()
        {
            string name = view.TaxPayerName == null ? string.Empty : view.TaxPayerName.Trim();
            if (name.Length == 0)
            {
                view.ShowMessage("Nazwa płatnika nie może być pusta.", "Płatnik", MessageType.Warning);
                return;
            }

            if (taxPayerToEdit == null)
            {
                TaxPayer newTaxPayer = new TaxPayer { Name = name };
                repository.Add(newTaxPayer);
                taxPayer = newTaxPayer;
            }
            else
            {
                taxPayerToEdit.Name = name;
                repository.Edit(taxPayerToEdit);
                taxPayer = taxPayerToEdit;
            }
            view.Close();
        }

        public void Cancel()
        {
            taxPayer = null;
            view.Close();
        }

        public void ShowAddView()
        {
            taxPayerToEdit = null;
            taxPayer = null;
            view.TaxPayerName = string.Empty;
            view.ShowDialog();
        }

        public void ShowEditView(TaxPayer taxPayerToEdit)
        {
            if (taxPayerToEdit == null) throw new ArgumentNullException("taxPayerToEdit");

            this.taxPayerToEdit = taxPayerToEdit;
            taxPayer = null;
            view.TaxPayerName = taxPayerToEdit.Name;
            view.ShowDialog();
        }
    }
}
