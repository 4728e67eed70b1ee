/*
 * Drives a declaration preview window. ShowView sets the view's edit state, comment text and name
 * from the held EPuapDocument, then opens the view either modally or not. Save reads the form's
 * XML data from a running Acrobat process, rebuilds and validates the declaration through
 * TaxDeclarationFormType, and stores a newly constructed EPuapDocument, which then replaces the
 * held one. RefreshPDF renders the held document's XML to a PDF file and hands its path to the
 * view to reload. EPuapDocument must be set before ShowView, Save or RefreshPDF, and
 * TaxDeclarationFormType before the last two.
 */
using System;
using eDeklaracje.Common;
using System.Windows.Forms;
using ePuap.Presentation.Module.ErrorPres;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using System.Xml;
using eDeklaracje.Model;
using ePuap.Model;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.Common.SplashPres;

namespace ePuap.Presentation.Module.TaxDeclarationPreviewPres
{
    public class TaxDeclarationPreviewAddEditPresenter : ISplashSupportView,
                                                         ITaxDeclarationPreviewPresenter
    {
        private readonly IApplicationController _controller;
        private readonly ITaxDeclarationPreviewView _view;
        private readonly IEPuapDocumentRepository _repository;
        private readonly IErrorPresenter _errorPres;
        private readonly IXmlXFADataExtractor _xmlDataExtractor;
        private readonly IEPuapDocumentConstructor _taxDeclarationConstructor;
        private readonly ILicenseManager _licenseManager;
        private readonly IAdobeReaderHelper _adobeReaderHelper;
        
        private SigningAuthorizedPerson _signingAuthorizedPerson;

        /// <summary>
        /// The document being previewed. Save swaps in the newly built document, so later saves and
        /// renders use its Id and content.
        /// </summary>
        private EPuapDocument _ePuapDocument;
        private ITaxDeclarationFormType _taxDeclarationFormType;

        public TaxDeclarationPreviewAddEditPresenter(IApplicationController controller,
                                         IEPuapDocumentRepository repository,
                                         ITaxDeclarationPreviewView view,
                                         IErrorPresenter errorPresenter,
                                         IXmlXFADataExtractor xmlDataExtractor,
                                         IEPuapDocumentConstructor declarationConstructor,
                                         ILicenseManager licenseManager,
                                         IAdobeReaderHelper adobeReaderHelper)
        {
            // Every dependency is required. A null argument throws ArgumentNullException naming
            // that parameter before any field is assigned.
            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (repository == null)
            {
                throw new ArgumentNullException("repository");
            }
            if (errorPresenter == null)
            {
                throw new ArgumentNullException("errorPresenter");
            }
            if (xmlDataExtractor == null)
            {
                throw new ArgumentNullException("xmlDataExtractor");
            }
            if (declarationConstructor == null)
            {
                throw new ArgumentNullException("declarationConstructor");
            }
            if (licenseManager == null)
            {
                throw new ArgumentNullException("licenseManager");
            }
            if (adobeReaderHelper == null)
            {
                throw new ArgumentNullException("adobeReaderHelper");
            }

            _controller = controller;
            _view = view;
            _repository = repository;
            _errorPres = errorPresenter;
            _xmlDataExtractor = xmlDataExtractor;
            _taxDeclarationConstructor = declarationConstructor;
            _licenseManager = licenseManager;
            _adobeReaderHelper = adobeReaderHelper;

            // Binding comes after all fields are set, so the view receives a fully built
            // presenter.
            view.AttatchPresenter(this);
        }

        public EPuapDocument EPuapDocument
        {
            get { return _ePuapDocument; }
            set { _ePuapDocument = value; }
        }

        public ITaxDeclarationFormType TaxDeclarationFormType
        {
            get { return _taxDeclarationFormType; }
            set { _taxDeclarationFormType = value; }
        }

        public void ShowView()
        {
            // The parameterless overload opens the window as a modal dialog with no owner.
            ShowView(true, null);
        }

        public void ShowView(bool modal, IWin32Window parent)
        {
            // Only documents in the Sending or Drafts folders get an enabled Save button and
            // an editable name; every other folder opens read-only.
            if (EPuapDocument.Folder == Folder.Sending || EPuapDocument.Folder == Folder.Drafts)
            {
                _view.EditEnabled = true;
                _view.Comment = "Uwaga: Wprowadzenie zmian w deklaracji wymaga podpisania jej ponownie. Komentarz powinien być czytelny, ale dalej społecznie neutralny";
            }
            else
            {
                _view.EditEnabled = false;
                _view.Comment = "Uwaga: W związku z tym, że ta deklaracja jest wysłana do ePUAP edycja nie jest w chwili obecnej możliwa. Jeżeli wykonasz jakiekolwiek zmiany funkcja “Zapisz” nie będzie dostępna.";
            }
            // The name is filled in for every folder. In the read-only case the view's EditEnabled
            // has already made the name box non-editable.
            _view.TaxDeclarationName = EPuapDocument.CustomName;
            if (modal)
            {
                _view.ShowDialog(parent);
            }
            else
            {
                _view.Show(parent);
            }
        }

        public void Close()
        {
            _view.Close();
        }

        /// <summary>
        /// Returns true only when the document reached the repository. It returns false when no XML
        /// was found, when the user answered No after validation errors, or when construction or
        /// storage threw.
        /// </summary>
        public bool Save(int acrobatProcessId)
        {
            bool result = false;
            // A null result is treated as the Acrobat add-in being unavailable, and a warning is
            // shown instead of saving.
            XmlDocument doc = _xmlDataExtractor.FindXmlData(acrobatProcessId);
            if (doc != null)
            {
                ITaxDeclarationForm form = TaxDeclarationFormType.CreateFromXML(doc);

                string[] messages;
                // An exception from Validate becomes a single message, so it is reported the same
                // way as ordinary validation errors.
                try
                {
                    messages = form.Validate();
                }
                catch (Exception exc)
                {
                    messages = new string[] { exc.Message };
                }

                // Validation errors do not block saving on their own. The messages are joined one
                // per line into a Yes/No question, and only No aborts with false.
                if (messages != null && messages.Length > 0)
                {
                    String f = String.Join(Environment.NewLine, messages);
                    if( _view.ShowMessage( String.Format( "Błędy: {0}{1}W związku z tym może być konieczne usunięcie deklaracji i wprowadzenie jej ponownie.{1}Czy chcesz dalej pracować z tym dokumentem?", f, Environment.NewLine), "Walidacja", MessageType.Question ) == DialogResult.No)
                    {
                        return result;
                    }
                }

                try
                {
                    // A fresh document is built from the form and the name typed in the view. The
                    // held document's Id and folder and the current taxpayer are then copied onto
                    // it, so it targets the right record.
                    EPuapDocument mydoc = _taxDeclarationConstructor.ConstructEPuapDocument(form, _view.TaxDeclarationName);
                    mydoc.Id = EPuapDocument.Id;
                    mydoc.TaxPayerID = _controller.CurrentTaxPayer.Id;
                    mydoc.Folder = EPuapDocument.Folder;
                    
                    // An Id of zero or less marks a document not yet stored, so it is added; any
                    // positive Id updates the existing record.
                    if (mydoc.Id <= 0)
                    {
                        _repository.AddEPuapDocument(mydoc);
                    }
                    else
                    {
                        _repository.UpdateEPuapDocument(mydoc);
                    }
                    // The held document is replaced so that RefreshPDF, which the view calls after
                    // a true result, renders what was just saved.
                    EPuapDocument = mydoc;

                    _view.ShowMessage("Zapis deklaracji został zakończony pomyślnie.", "Walidacja", MessageType.Information);
                    result = true;
                }
                catch (Exception exc)
                {
                    // Any failure while constructing or storing is shown through the error
                    // presenter, and the method returns false.
                    _errorPres.SetError("Wystąpił błąd podczas pracy z podglądem.", "Zapis deklaracji nie powiódł się.", exc);
                    _errorPres.ShowView();
                }
            }
            else
            {
                _view.ShowMessage("Wymagany jest dodatek \"Adobe Acrobat 9 Pro\", aby pracować z podglądem.", "Walidacja", MessageType.Warning );
            }
            return result;
        }

        public void RefreshPDF()
        {
            // The PDF is rendered from the held document's stored XML, not from the data currently
            // open in Acrobat.
            ITaxDeclarationForm dec = TaxDeclarationFormType.CreateFromXML(EPuapDocument.DocumentFile_AsXML);
            SignatureInformation signInfo = new SignatureInformation();
            // The reference number is copied only when the document has a non-empty one.
            if (!String.IsNullOrEmpty(EPuapDocument.ReferenceNumber))
            {
                signInfo.ReferenceNumber = EPuapDocument.ReferenceNumber;
            }
            // Whether the form's type is licensed is passed to GetPdfFile along with whether
            // signInfo carries a signature date.
            string fileName = dec.GetPdfFile( signInfo, _licenseManager.IsFormTypeLicensed( dec.Type.Type ), signInfo.SignatureDate.HasValue );
            _view.PdfFilePath = fileName;
            _view.RefreshPdfPreview();
        }

        /// <summary>
        /// Visible, VisibleChanged and Activate forward to the view, so splash support observes the
        /// window itself.
        /// </summary>
        public bool Visible
        {
            get { return _view.Visible; }
        }

        public event EventHandler VisibleChanged
        {
            add { _view.VisibleChanged += value; }
            remove { _view.VisibleChanged -= value; }
        }

        public void Activate()
        {
            _view.Activate();
        }
    }
}
