using System;
using System.Windows.Forms;
using eDeklaracje.Entities;
using eDeklaracje.Common;
using System.Collections.Generic;

namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    /// <summary>
    /// widok list formularzy zeznan podatkowych
    /// </summary>
    public partial class FormCopyView : Form, IFormCopyView
    {
        /// <summary>
        /// This is set only in AttatchPresenter. The button handlers assume it has been attached
        /// before the form is shown.
        /// </summary>
        IFormCopyPresenter _presenter; //presenter widoku

        /// <summary>
        /// konstruktor
        /// </summary>
        public FormCopyView()
        {
            InitializeComponent();
        }

        #region IFormCopyView Members

        /// <summary>
        /// powiazanie prezentera z widokiem
        /// wykonuje podstawienie w kontrolkach danych z prezentera
        /// </summary>
        /// <param name="formCopyPresenter">prezenter widoku</param>
        public void AttatchPresenter(IFormCopyPresenter formCopyPresenter)
        {
            _presenter = formCopyPresenter;
            // The grid shows the presenter's own list instance, so the presenter changes the
            // display by changing that list's contents.
            bindingSource.DataSource = _presenter.TaxDeclarationForms;
        }

        /// <summary>
        /// wyswietla pytanie uzytkownikowi, natomiast sam nie decyduje co ze zwracanym rezultatem. Realizuje 
        /// w ten sposob wzorzec MVP (Passive Presentation).
        /// </summary>
        /// <param name="message"> tresc wiadomosci</param>
        /// <param name="title"> tytul okna w ktorym wyswietlana jest wiadomosc</param>
        /// <returns> czy wybrano Tak czy Nie</returns>
        public DialogResult AskYesNoQuestion(string message, string title)
        {
            // The view only returns the button the user chose. The presenter decides what happens
            // next.
            return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// wyswietla wiadomosc do uzytkownika  
        /// </summary>
        /// <param name="message"> tresc wiadomosci</param>
        /// <param name="title"> tytul okna w ktorym wyswietlana jest wiadomosc</param>
        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        ///  pokazuje widok jako dialog
        /// </summary>
        public new void ShowDialog()
        {
            // This blocks the caller until the dialog is closed, either by the close button or by
            // Escape through CancelButton.
            base.ShowDialog();
        }

        /// <summary>
        /// zwraca listę zaznaczonych w gridzie formularzy
        /// </summary>
        public List<TaxDeclarationForm> SelectedTaxDeclarationForms
        {
            get
            {
                // A new list is built on every read, so changes to the returned list never affect
                // the grid.
                return GetSelectedTaxDeclarationForms();
            }
            set
            {
                SetSelectedTaxDeclarationForms(value);
            }
        }
        #endregion

        /// <summary>
        /// The result is empty when no row is selected. Items follow the grid's SelectedRows order,
        /// which need not be the display order.
        /// </summary>
        private List<TaxDeclarationForm> GetSelectedTaxDeclarationForms()
        {
            List<TaxDeclarationForm> selectedTaxDeclarationForms = new List<TaxDeclarationForm>();

            if (formManagementDataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in formManagementDataGridView.SelectedRows)
                {
                    // The "as" cast yields null for a row whose bound item is not a
                    // TaxDeclarationForm, so the list may contain nulls.
                    TaxDeclarationForm selectedForm = row.DataBoundItem as TaxDeclarationForm;
                    selectedTaxDeclarationForms.Add(selectedForm);
                }
            }
            return selectedTaxDeclarationForms;
        }

        private void SetSelectedTaxDeclarationForms(List<eDeklaracje.Entities.TaxDeclarationForm> value)
        {
            foreach (DataGridViewRow row in formManagementDataGridView.Rows)
            {
                TaxDeclarationForm TaxDeclarationForm = (TaxDeclarationForm)row.DataBoundItem;
            }
        }
        private void formManagementDataGridView_CellFormattingEventArgs(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            _presenter.ShowHelp(); 
        }

        private void fillButton_Click(object sender, EventArgs e)
        {
            _presenter.Copy();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // The close button is also the form's CancelButton, so Escape does the same as a
            // click.
            _presenter.Cancel();
        }
        

    }
}
