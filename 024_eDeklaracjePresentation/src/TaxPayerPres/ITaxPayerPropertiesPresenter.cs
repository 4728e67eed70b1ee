/*
 * Declares the tax payer properties presenter contract. It holds a payer id and a read-only
 * bindable list of signing authorised people, with add, delete, edit, select and refresh. Save and
 * ShowView return bool, and cancel returns nothing.
 */
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.TaxPayerPres
{
    public interface ITaxPayerPropertiesPresenter
    {
        int TaxPayerId { get; set; }
        void Add();
        void Delete();
        void Edit();
        void SelectPerson();
        BindingListEx<SigningAuthorizedPerson> SigningAuthorisedPeople { get; }
        void UpdatePeople();
        bool Save();

        void Cancel();

        bool ShowView(IWin32Window hWnd);
    }
}
