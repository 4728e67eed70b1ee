/*
 * Print presenter that holds a collection of declarations and prints either them or their delivery
 * notes.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.PrintPres
{
    public interface IPrintPresenter
    {
        void PrintTaxDeclaration();
        void PrintDeliveryNote();

        ICollection<TaxDeclaration> TaxDeclarations { get; set; }

        void Close();
        void ShowView();
    }
}
