/*
 * Declares the presenter and Windows Forms view contracts for a dialog that picks a signing
 * certificate and PIN before sending documents. The view takes its presenter through
 * AttachPresenter and, as an IWin32Window, can own other windows.
 */
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using System.Security.Cryptography.X509Certificates;
using FenvoFen.Presentation.Module.MainPres;

namespace FenvoFen.Presentation.Module.SendPres
{
	public interface ISendPresenter
	{
		void ShowEncryptionKeyInfo();
		void ShowQualifiedSignarureInfo();
		void ShowHelp();
		FenvoFenDocument[] FenvoFenDocuments { get; set; }

		X509Certificate2 Certificate { get; }
		string PINCode { get; }
		bool UseTestGateway { get; }
		bool SendDocumentsAfterSign { get; set; }
		/// <summary>
		/// Pairs with the view's SetModeDocumentsAlreadySigned, which takes no argument and so can
		/// only switch that mode on.
		/// </summary>
		bool ModeDocumentsAlreadySigned { get; set; }

		bool ShowView();
		void SearchForCertificate();
		void SetCertificateAsDefault();
		bool ValidateData();
	}

	public interface ISendView : IWin32Window
	{
		void AttachPresenter(ISendPresenter presenter);
		
		X509Certificate2 Certificate { get; set; }
		/// <summary>
		/// These members are read-only on the view; the presenter exposes the same PINCode and
		/// UseTestGateway values.
		/// </summary>
		string PINCode { get; }
		bool SendDocumentsAfterSign { get; }
		bool UseTestGateway { get; }
		string NoLicnseText { get; set; }
		bool ShowNoLicenseText { get; set; }

		void SetModeDocumentsAlreadySigned();


		void ShowFenvoFenDocumentData();
		DialogResult ShowMessage(string message, string title, MessageType type);
		DialogResult ShowDialog();
	}
}
