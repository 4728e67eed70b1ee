/*
 * Drives a tax declaration preview window. It sets edit and license state on the view, renders the
 * stored declaration XML to a PDF for preview, and writes changes back through the repository.
 * Save reads edited XML from a running PDF viewer process; ImportXmlFromFile reads it from a file
 * of the same declaration type. Both paths rebuild the form, let the user override validation
 * errors, then add or update the record and replace TaxDeclaration with the new entity.
 * TaxDeclaration and TaxDeclarationFormType must be assigned before ShowView, RefreshPDF or either
 * save path, because those members dereference them directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using eDeklaracje.Common;
using eDeklaracje.Configurator;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Presentation.ErrorPres;
using eDeklaracje.Presentation.SplashPres;
using eDeklaracje.TaxDeclarationFormContracts;


namespace eDeklaracje.Presentation.TaxDeclarationPreviewPres
{
    /// <summary>
    /// Acts as the presenter for its view: the constructor registers itself through
    /// AttatchPresenter, and the view calls back into Save, RefreshPDF, SaveXmlToFile and
    /// ImportXmlFromFile.
    /// </summary>
    public class TaxDeclarationPreviewAddEditPresenter : ISplashSupportView, ITaxDeclarationPreviewPresenter
    {
        private readonly ITaxDeclarationPreviewView _view;
        private readonly ITaxDeclarationRepository _taxDeclarationRepository;
        private readonly IErrorPresenter _errorPresenter;
        private readonly IXmlXFADataExtractor _xmlDataExtractor;
        private readonly ITaxDeclarationConstructor _declarationConstructor;
        private readonly ILicenseManager _licenseManager;
        private readonly IAdobeReaderHelper _adobeReaderHelper;
        private readonly ITaxDeclarationDataProvider _dataProvider;

        /// <summary>
        /// Snapshot taken in ShowView and read by RefreshPDF for unsigned declarations; it stays
        /// null until ShowView runs.
        /// </summary>
        private SigningAuthorizedPerson _signingPerson;
        private TaxDeclaration _taxDeclaration;
        private ITaxDeclarationFormType _taxDeclarationFormType;
        /// <summary>
        /// Backs IsNewDeclaration, which decides whether the Save XML button starts enabled.
        /// </summary>
        private bool _isNew;

        public TaxDeclarationPreviewAddEditPresenter(ITaxDeclarationRepository repository, ITaxDeclarationPreviewView view,
            IErrorPresenter errorPresenter, IXmlXFADataExtractor xmlDataExtractor, ITaxDeclarationConstructor declarationConstructor,
            ILicenseManager licenseManager, IAdobeReaderHelper adobeReaderHelper, ITaxDeclarationDataProvider dataProvider)
        {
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

            if (dataProvider == null)
            {
                throw new ArgumentNullException("dataProvider");
            }

            _view = view;
            _taxDeclarationRepository = repository;
            _errorPresenter = errorPresenter;
            _xmlDataExtractor = xmlDataExtractor;
            _declarationConstructor = declarationConstructor;
            _licenseManager = licenseManager;
            _adobeReaderHelper = adobeReaderHelper;
            _dataProvider = dataProvider;

            // IsNewDeclaration still holds the field default (false) here, so the button starts
            // enabled; ShowView recomputes it once the caller has set the flag.
            view.SaveXmlButtonEnabled = !IsNewDeclaration;
            view.AttatchPresenter(this);
        }



        #region ITaxDeclarationPreviewPresenter Members

        /// <summary>
        /// Gets or sets TaxDeclaration to preview
        /// </summary>
        public TaxDeclaration TaxDeclaration
        {
            get { return _taxDeclaration; }
            set { _taxDeclaration = value; }
        }

        /// <summary>
        /// Gets or sets tax decalaration type
        /// </summary>
        public ITaxDeclarationFormType TaxDeclarationFormType
        {
            get { return _taxDeclarationFormType; }
            set { _taxDeclarationFormType = value; }
        }

        public bool IsNewDeclaration
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        /// <summary>
        /// Shows view
        /// </summary>
        public void ShowView()
        {
            this.ShowView(true, null);
        }

        /// <summary>
        /// Shows view in specific mode
        /// </summary>
        /// <param name="modal">
        /// If true shows modally otherwise non-modally
        /// </param>
        /// <param name="parent">
        /// Window owner
        /// </param>
        public void ShowView(bool modal, IWin32Window parent)
        {
            // Reads the application-wide signer only when the view is shown, so a later change is
            // not picked up until ShowView runs again.
            _signingPerson = ApplicationController.SigningAuthorizedPerson;
            // Only Draft, Formal and NotSent declarations can be edited; a declaration in any
            // other folder is shown read-only.
            if (TaxDeclaration.Folder == Folder.Draft ||
                TaxDeclaration.Folder == Folder.Formal ||
                TaxDeclaration.Folder == Folder.NotSent)
            {
                _view.EditEnabled = true;
                _view.Comment = Messages.EDITABLE;
            }
            else
            {
                _view.EditEnabled = false;
                _view.Comment = Messages.NON_EDITABLE;
            }

            _view.SaveXmlButtonEnabled = !IsNewDeclaration;
            _view.TaxDeclarationName = TaxDeclaration.CustomName;

            // A missing license only shows a notice; the view still opens, and RefreshPDF passes
            // the same license check to the PDF generator.
            if (!_licenseManager.IsFormTypeLicensed(TaxDeclaration.TaxDeclarationType))
            {
                _view.ShowNoLicenseText = true;
                _view.NoLicnseText = Messages.NO_LICENSE_FOR_TYPE;
            }
            else
            {
                _view.ShowNoLicenseText = false;
            }

            // ShowDialog blocks until the window closes; Show returns at once and leaves the
            // window open alongside its parent.
            if (modal)
            {
                _view.ShowDialog(parent);
            }
            else
            {
                _view.Show(parent);
            }
        }

        /// <summary>
        /// Closes View
        /// </summary>
        public void Close()
        {
            _view.Close();
        }

        /// <summary>
        /// Saves modified XML to database
        /// </summary>
        public bool Save(int acrobatProcessId)
        {
            bool success = false;
            // Pulls the form data out of the viewer process with the given id; a null result means
            // nothing was found, and the user gets a warning instead of a save.
            XmlDocument xml = _xmlDataExtractor.FindXmlData(acrobatProcessId);

            if (xml != null)
            {
                ITaxDeclarationForm declaration = TaxDeclarationFormType.CreateFromXML(xml);
                string[] validationResult = declaration.Validate();

                // Validation errors do not block saving: they are joined one per line into a
                // confirmation, and only a No answer aborts with false.
                if (validationResult != null && validationResult.Length > 0)
                {
                    string message = String.Join(Environment.NewLine, validationResult);
                    if (_view.ShowMessage(String.Format(Messages.VALIDATION_RESULT_COUNT_MESSAGE, message),
                                          Messages.CONFIRMATION_TITLE, MessageType.LargeWarning) == DialogResult.No)
                    {
                        return success;
                    }
                }

                try
                {
                    // Builds a fresh entity from the form and the name currently in the view, so a
                    // rename in the view is saved too. Id, taxpayer and folder are copied from the
                    // current declaration so the record keeps its identity and place.
                    var td = _declarationConstructor.ConstructTaxDeclaration(declaration, _view.TaxDeclarationName);
                    td.Id = TaxDeclaration.Id;
                    td.TaxPayerID = ApplicationController.TaxPayer.Id;
                    td.Folder = TaxDeclaration.Folder;

                    // A non-positive Id marks a record not yet stored; for example, a new
                    // declaration with Id 0 goes to AddTaxDeclaration, and Id 42 goes to
                    // UpdateTaxDeclaration.
                    if (td.Id <= 0)
                    {
                        _taxDeclarationRepository.AddTaxDeclaration(td);
                    }
                    else
                    {
                        _taxDeclarationRepository.UpdateTaxDeclaration(td);
                    }

                    // Later previews and saves work on the newly constructed entity rather than
                    // the one passed in.
                    TaxDeclaration = td;
                    _view.ShowMessage(Messages.SAVE_SUCCESS, Messages.CONFIRMATION_TITLE, MessageType.Information);

                    success = true;
                }
                catch (Exception ex)
                {
                    // Persistence failures are shown through the error presenter, and the method
                    // returns false.
                    _errorPresenter.SetError(Messages.SAVE_ERROR, Messages.SAVE_SUCCESS, ex);
                    _errorPresenter.ShowView();
                }
            }
            else
            {
                _view.ShowMessage(Messages.NO_DATA_TO_SAVE, Messages.CONFIRMATION_TITLE, MessageType.Warning);
            }

            return success;
        }

        public void RefreshPDF()
        {
            
            // Rebuilds the preview from the stored XML, so only saved changes appear in the
            // regenerated PDF.
            var declaration = TaxDeclarationFormType.CreateFromXML(TaxDeclaration.XmlTaxDeclaration);
            SignatureInformation info;
            // A signed declaration shows its recorded signer and date; an unsigned one falls back
            // to the signer captured in ShowView, and the fields stay unset when that is null.
            if (TaxDeclaration.SignDate.HasValue)
            {
                info = new TaxDeclarationFormContracts.SignatureInformation(TaxDeclaration.SignerFullName);
                info.SignatureDate = TaxDeclaration.SignDate;
            }
            else
            {
                info = new SignatureInformation();
                if(_signingPerson != null)
                {
                    info.Name = _signingPerson.Name;
                    info.Surname = _signingPerson.Surname;
                    info.Telephone = _signingPerson.Telephone;
                }
            }

            // The configuration switch blanks the name and surname after either branch; the
            // telephone and status fields are left as they are.
            if (Configurator.Configurator.GetCurrentConfiguration().HideSignerInformation)
            {
                info.Name = string.Empty;
                info.Surname = string.Empty;
            }

            // Reference and status values are copied only when present; a StatusNumber of 0 or
            // below is omitted from the PDF.
            if (!string.IsNullOrEmpty(TaxDeclaration.ReferenceNumber))
            {
                info.ReferenceNumber = TaxDeclaration.ReferenceNumber;
            }
            if (TaxDeclaration.StatusNumber > 0)
            {
                info.StatusNumber = TaxDeclaration.StatusNumber.ToString();
            }
            if (!string.IsNullOrEmpty(TaxDeclaration.StatusDescription))
            {
                info.StatusDescription = TaxDeclaration.StatusDescription;
            }
            // The second flag is the license check for the form's own type, and the third is true
            // only when the signature information carries a date.
            string pdfPath = declaration.GetPdfFile(info, _licenseManager.IsFormTypeLicensed(declaration.Type.Type), info.SignatureDate.HasValue);
            _view.PdfFilePath = pdfPath;
            _view.RefreshPdfPreview();
        }

        public void SaveXmlToFile()
        {
            // A null path means the dialog was cancelled, and nothing is written.
            string file = _view.ShowSaveFileDialog(this.TaxDeclaration.CustomName);

            if (file != null)
            {
                FileInfo fi = new FileInfo(file);
                // Splitting on invalid characters and joining with no separator removes them from
                // the file name only; for example, "a:b.xml" becomes "ab.xml" while the chosen
                // directory stays as it is.
                string cleanFileName = string.Join("", fi.Name.Split(Path.GetInvalidFileNameChars()));
                // Writes the stored XML as UTF-8, indented by four spaces; the using block closes
                // the file even if writing fails.
                using (XmlTextWriter xw = new XmlTextWriter(Path.Combine(fi.DirectoryName, cleanFileName), System.Text.Encoding.UTF8))
                {
                    xw.Indentation = 4;
                    xw.Formatting = Formatting.Indented;
                    TaxDeclaration.XmlTaxDeclaration.WriteTo(xw);
                }
            }
        }

        /// <summary>
        /// Returns true only when an XML file of the same declaration type was read and stored; a
        /// cancelled dialog or a declined validation prompt returns false.
        /// </summary>
        public bool ImportXmlFromFile()
        {
            var success = false;
            try
            {
                string filePath = _view.ShowImportFileDialog();
                if (filePath != null)
                {
                    TaxDeclarationData data = _dataProvider.GetTaxDeclarationDataFromXml(filePath);
                    // A file holding another declaration type is rejected with a warning naming
                    // both types, and nothing is stored.
                    if (data.TaxDeclarationType == TaxDeclaration.TaxDeclarationType)
                    {
                        var declaration = TaxDeclarationFormType.CreateFromXML(data.XmlDocument);
                        string[] validationResult = declaration.Validate();

                        if (validationResult != null && validationResult.Length > 0)
                        {
                            string message = String.Join(Environment.NewLine, validationResult);
                            if (
                                _view.ShowMessage(
                                    String.Format(Messages.VALIDATION_RESULT_COUNT_MESSAGE, message),
                                    Messages.CONFIRMATION_TITLE, MessageType.LargeWarning) ==
                                DialogResult.No)
                            {
                                return false;
                            }
                        }

                        // Stores the import the same way Save does, and also enables the Save XML
                        // button because a stored XML now exists.
                        try
                        {
                            var td = _declarationConstructor.ConstructTaxDeclaration(declaration, _view.TaxDeclarationName);
                            td.Id = TaxDeclaration.Id;
                            td.TaxPayerID = ApplicationController.TaxPayer.Id;
                            td.Folder = TaxDeclaration.Folder;

                            if (td.Id <= 0)
                            {
                                _taxDeclarationRepository.AddTaxDeclaration(td);
                            }
                            else
                            {
                                _taxDeclarationRepository.UpdateTaxDeclaration(td);
                            }

                            TaxDeclaration = td;
                            _view.SaveXmlButtonEnabled = true;
                            _view.ShowMessage(Messages.SAVE_SUCCESS, Messages.CONFIRMATION_TITLE,
                                              MessageType.Information);
                            success = true;
                        }
                        catch (Exception ex)
                        {
                            _errorPresenter.SetError(Messages.SAVE_ERROR, Messages.SAVE_SUCCESS, ex);
                            _errorPresenter.ShowView();
                        }
                    }
                    else
                    {
                        string message = Messages.IMPORT_WRONG_TYPE_1 + data.TaxDeclarationType +
                                         Messages.IMPORT_WRONG_TYPE_2 + TaxDeclaration.TaxDeclarationType;
                        _view.ShowMessage(message, Messages.ERROR_TITLE, MessageType.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                _view.ShowMessage(Messages.IMPORT_FAILED + Environment.NewLine + ex.ToString(), Messages.ERROR,
                                  MessageType.Error);
            }
            return success;
        }

        public bool Visible
        {
            get
            {
                return _view.Visible;
            }
        }

        /// <summary>
        /// Handlers are registered directly on the view's event, so they are raised by the view
        /// itself.
        /// </summary>
        public event EventHandler VisibleChanged
        {
            add 
            {
                _view.VisibleChanged += value;
            }
            remove 
            {
                _view.VisibleChanged -= value;
            }
        }
        #endregion


        public void Activate()
        {
            _view.Activate();
        }

        public void OpenExternalEditor()
        {
            // The executable path comes from the form type's properties. If it is missing or not a
            // string nothing happens; otherwise the program is started without arguments.
            var setting = this.TaxDeclarationFormType.GetProperty("acrobatPath");
            var acrobatPath = setting as string;
            if (!string.IsNullOrEmpty(acrobatPath))
            {
                Process.Start(acrobatPath);
            }
        }
    }
}
