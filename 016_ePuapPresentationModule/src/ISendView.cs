namespace ePuap.Presentation.Module
{
    using eDeklaracje.Common;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;

    /// <summary>
    /// Send dialog; it is also the owner window of the dialogs the presenter opens from it.
    /// </summary>
    public interface ISendView : IWin32Window
    {
        X509Certificate2 Certificate { get; set; }
        string SenderID { get; set; }
        string ResponseAddress { get; set; }
        string DestinationAddress { get; set; }
        bool ShowNoLicenseText { get; set; }
        string NoLicnseText { get; set; }

        void AttachPresenter(ISendPresenter presenter);
        /// <summary>
        /// Lists the documents to send, from the presenter's EPuapDocuments.
        /// </summary>
        void ShowEPuapDocumentData();
        DialogResult ShowDialog();
        DialogResult ShowMessage(string message, string title, MessageType type);
    }
}
