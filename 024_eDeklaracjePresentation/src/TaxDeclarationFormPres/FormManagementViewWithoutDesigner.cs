using System;
using System.Windows.Forms;
using eDeklaracje.Entities;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation.TaxDeclarationFormPres
{
    /// <summary>
    /// widok list formularzy zeznan podatkowych
    /// </summary>
    public partial class FormManagementView : Form, IFormManagementView
    {
        /// <summary>
        /// This is set only by AttatchPresenter, which must run before any button or menu item is
        /// used.
        /// </summary>
        IFormManagementPresenter _presenter; //presenter widoku

        /// <summary>
        /// konstruktor
        /// </summary>
        public FormManagementView()
        {
            InitializeComponent();
        }

        #region IFormManagementView Members

        /// <summary>
        /// powiazanie prezentera z widokiem
        /// wykonuje podstawienie w kontrolkach danych z prezentera
        /// </summary>
        /// <param name="formManagementPresenter">prezenter widoku</param>
        public void AttatchPresenter(IFormManagementPresenter formManagementPresenter)
        {
            _presenter = formManagementPresenter;
            // The grid binds to the presenter's list instance. Reloading that list updates the
            // grid in place.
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
            base.ShowDialog();
        }

        /// <summary>
        /// zwraca listę zaznaczonych w gridzie formularzy
        /// </summary>
        public BindingListEx<TaxDeclarationForm> SelectedTaxDeclarationForms
        {
            get 
            { 
                // A new list is built on every read, and it is empty when nothing is selected.
                return GetSelectedTaxDeclarationForms(); 
            }
        }

        #endregion

        private BindingListEx<TaxDeclarationForm> GetSelectedTaxDeclarationForms()
        {
            BindingListEx<TaxDeclarationForm> selectedTaxDeclarationForms = new BindingListEx<TaxDeclarationForm>();

            // Items follow the grid's SelectedRows order. The presenter uses the last item of this
            // list.
            if (formManagementDataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in formManagementDataGridView.SelectedRows)
                {
                    // This hard cast throws if a row is bound to anything other than a
                    // TaxDeclarationForm.
                    TaxDeclarationForm selectedForm = (TaxDeclarationForm)row.DataBoundItem;

                    selectedTaxDeclarationForms.Add(selectedForm);
                }
            }
            return selectedTaxDeclarationForms;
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
            _presenter.Fill();
        }

        private void setDefaultButton_Click(object sender, EventArgs e)
        {
            _presenter.EditDefaults();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            // This handler only closes the view, whatever its name suggests.
            _presenter.CloseView();
        }

        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item and the help button both lead to the same presenter call.
            _presenter.ShowHelp(); 
        }

    }
}
