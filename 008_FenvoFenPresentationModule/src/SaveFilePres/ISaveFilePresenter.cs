/*
 * Declares a presenter that saves one given document.
 */
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.SaveFilePres
{
    public interface ISaveFilePresenter
    {
        void SaveFenvoFenDocument(FenvoFenDocument statement);
    }
}
