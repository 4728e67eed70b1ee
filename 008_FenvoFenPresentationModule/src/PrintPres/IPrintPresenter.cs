/*
 * Declares a print presenter over an array of documents, which prints the documents or a delivery
 * note.
 */
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.PrintPres
{
    public interface IPrintPresenter
    {
        FenvoFenDocument[] FenvoFenDocuments { get; set; }

        void PrintFenvoFenDocument();

        void PrintDeliveryNote();

        void ShowView();
    }
}
