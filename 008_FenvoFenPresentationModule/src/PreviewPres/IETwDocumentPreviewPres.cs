/*
 * Declares the document preview presenter, also a splash-support view, which holds a document and
 * its form and offers show, close, save, sign and data import.
 */
using eDeklaracje.Common.SplashPres;
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.PreviewPres
{
    public interface IETwDocumentPreviewPres : ISplashSupportView
    {
        void ShowView();

        void ShowView(bool modal, System.Windows.Forms.IWin32Window parent);

        void Close();

        FenvoFenDocument FenvoFenDocument { get; set; }

        FenvoFen.Forms.IETwDocumentForm FenvoFenDocumentForm { get; set; }

        bool Save(bool showMessageOnSuccess);

        void Sign();

        void ImportData();
    }
}
