using System;
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    /// <summary>
    /// Dane osoby upoważnionej do podpisu: nowej (Person nie ustawiony) albo istniejącej. Zapis
    /// wykonuje wywołujący.
    /// </summary>
    public class SigningAuthorizedPersonAddEditPresenter : ISigningAuthorizedPersonAddEditPresenter
    {
        private readonly ISigningAuthorizedPersonAddEditView view;

        public SigningAuthorizedPersonAddEditPresenter(ISigningAuthorizedPersonAddEditView view)
        {
            if (view == null) throw new ArgumentNullException("view");
            this.view = view;
            view.AttatchPresenter(this);
        }

        public int TaxPayerId { get; set; }

        public SigningAuthorizedPerson Person { get; set; }

        public bool ShowView(IWin32Window parent)
        {
            if (Person == null) Person = new SigningAuthorizedPerson();
            Person.TaxPayerId = TaxPayerId;
            view.Person = Person;
            if (view.ShowDialog(parent) != DialogResult.OK) return false;
            Person = view.Person;
            return true;
        }
    }
}
