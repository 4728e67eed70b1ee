/*
 * Presents the configuration dialog and writes its choices back into a Configuration object. The
 * constructor copies the stored settings into the view, fills in default certificates from the
 * four providers and then attaches itself to the view. Between opening and saving, the view is the
 * only holder of the edited values; the private Get/Set helpers just read and write its
 * properties. User actions such as certificate searches, folder browsing and connection tests
 * change only the view. Save checks the database connection, the schema and version, and the
 * backup path, in that order. Only when all three pass does it copy the view's values into the
 * same Configuration instance, persist it through Configurator.SaveConfiguration and close the
 * view; Cancel clears the view's connection string and closes.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Configurator;
using eDeklaracje.Presentation.ErrorPres;
using eDeklaracje.Model;
using eDeklaracje.Entities;
using System.IO;
using eDeklaracje.Presentation.HelpPres;
using System.Windows.Forms;

using Jpk.Model;

using ePuap.Model;
using FenvoFen.Model;
using IDigitalSignatureProvider = eDeklaracje.Model.IDigitalSignatureProvider;

namespace eDeklaracje.Presentation.Controls
{
	public class ConfiguratorPresenter : IConfiguratorPresenter
	{
		/// <summary>
		/// Holds all editable state. The presenter keeps no copies of the values apart from
		/// _configuration.
		/// </summary>
		private readonly IConfiguratorView _view;

		private readonly DatabaseManager _databaseManager;

		private readonly IDigitalSignatureProvider _signatureProvider;

		private readonly Jpk.Model.ICertificateProvider _jpkCertificateProvider;

		private readonly ePuap.Model.ICertificateProvider _ePuapCertificateProvider;
		private readonly FenvoFen.Model.ICertificateProvider _fenvofenCertificateProvider;

        private readonly IErrorPresenter _errorPresenter;
        private readonly IHelpPresenter _helpPresenter;
        /// <summary>
        /// The instance passed to the constructor; Save changes it in place before persisting it,
        /// and GetConnectionString reads SqlCEConnectionString from it.
        /// </summary>
        private Configuration _configuration;

		public ConfiguratorPresenter(IConfiguratorView view, DatabaseManager databaseManager, IDigitalSignatureProvider signatureProvider, Jpk.Model.ICertificateProvider jpkCertificateProvider, ePuap.Model.ICertificateProvider ePuapCertificateProvider, FenvoFen.Model.ICertificateProvider fenvofenCertificateProvider, Configuration configuration, IErrorPresenter errorPresenter, IHelpPresenter helpPresenter)
		{
			if (view == null) throw new ArgumentNullException("view");
			if (databaseManager == null) throw new ArgumentNullException("databaseManager");
            if (errorPresenter == null) throw new ArgumentNullException("errorPresenter");
            if (helpPresenter == null) throw new ArgumentNullException("helpPresenter");
            if (signatureProvider == null) throw new ArgumentNullException("signatureProvider");
            if (jpkCertificateProvider == null)	throw new ArgumentNullException("jpkCertificateProvider");
			if (ePuapCertificateProvider == null) throw new ArgumentNullException("ePuapCertificateProvider");
			if (fenvofenCertificateProvider == null) throw new ArgumentNullException("fenvofenCertificateProvider");

		    _view = view;
			_databaseManager = databaseManager;
			_signatureProvider = signatureProvider;
			_jpkCertificateProvider = jpkCertificateProvider;
			_ePuapCertificateProvider = ePuapCertificateProvider;
			_fenvofenCertificateProvider = fenvofenCertificateProvider;
            _errorPresenter = errorPresenter;
            _helpPresenter = helpPresenter;
			_configuration = configuration;

			// The SQL Server connection string is loaded into the view even when the stored type
			// is SQL Compact, so switching types in the dialog shows the saved server string.
			SetConnectionString(configuration.SqlServerConnectionString);
			SetDatabaseType(configuration.DatabaseConnectionType);
			SetCodePageTXT(configuration.CodePageTXT);
			SetCodePageDBF(configuration.CodePageDBF);
			SetDefaultValuesImportOptions(configuration.DefaultValuesImportOptions);
			SetHideSignerInformation(configuration.HideSignerInformation);
			SetBackupBuiltInDefaultPath(configuration.BackupBuiltInDefaultPath);
			
			//Cert do podpisu dokumentów XAdES
			try
			{
				// Any exception here is swallowed, and the view's XAdES certificate is left unset;
				// Save then stores an empty thumbprint unless the user picks one.
				view.DefaultCertificate = signatureProvider.GetDefaultCertificate();
			}
			catch
			{
				//Nie wyświetlaj certyfikatu do podpisu dla dokumentów podpisywanych XAdES
			}

			//Cert do podpisu dokumentów JPK
			X509Certificate2 defaultCertificateJPK = jpkCertificateProvider.GetDefaultCertificate();
			// A null default leaves the view property as it is; the same pattern is used for the
			// key-encryption, ePUAP and FenvoFen certificates below.
			if (defaultCertificateJPK != null)
			{
				view.DefaultCertificateJPK = defaultCertificateJPK;
			}

			//Cert do szyfrowania dokumentów JPK
			X509Certificate2 defaultCertificateKeyEncryptionJPK = jpkCertificateProvider.GetDefaultCertificateKeyEncryption();
			if (defaultCertificateKeyEncryptionJPK != null)
			{
				view.DefaultCertificateKeyEncryptionJPK = defaultCertificateKeyEncryptionJPK;
			}

			//Cert do podpisu dokumentów ePuap
			X509Certificate2 defaultCertificateEPuap = ePuapCertificateProvider.GetDefaultCertificate();
			if (defaultCertificateEPuap != null)
			{
				view.DefaultCertificateEPuap = defaultCertificateEPuap;
			}

			//Domyślna wartość ePuap2SenderID
			SetEPuapDefaultSenderID(configuration.EPuapDefaultSenderID);
			//Domyślna wartość ePuapResponseAddress
			SetEPuapDefaultResponseAddress(configuration.EPuapDefaultResponseAddress);
			
			//Cert do podpisu dokumentów bramki e-Tw
			X509Certificate2 defaultCertificateFenvoFen = fenvofenCertificateProvider.GetDefaultCertificate();
			if (defaultCertificateFenvoFen != null)
			{
				view.DefaultCertificateFenvoFen = defaultCertificateFenvoFen;
			}

			// Attaching comes last, so the view gets its presenter only after all fields are
			// filled.
			view.AttatchPresenter(this);
		}

		#region Widok

		/// <summary>
		/// With SQL Compact the connection string comes from the configuration and the view's text
		/// is ignored; for example, a SqlCompactEdition choice tests SqlCEConnectionString, while
		/// any other type uses what was typed.
		/// </summary>
		private string GetConnectionString()
		{
			if(GetDatabaseType()== DatabaseConnectionType.SqlCompactEdition)
			{
				return _configuration.SqlCEConnectionString;
			}
            return _view.ConnetionString;
		}

		private void SetConnectionString(string connectionString)
		{
			_view.ConnetionString = connectionString;
		}

		private DatabaseConnectionType GetDatabaseType()
		{
			return _view.DatabaseType;
		}

		private void SetDatabaseType(DatabaseConnectionType databaseType)
		{
			_view.DatabaseType = databaseType;
		}

		private CodePage GetCodePageTXT()
		{
			return _view.CodePageTXT;
		}

		private void SetCodePageTXT(CodePage code)
		{
			_view.CodePageTXT = code;
		}

		private CodePage GetCodePageDBF()
		{
			return _view.CodePageDBF;
		}

		private void SetCodePageDBF(CodePage dbf)
		{
			_view.CodePageDBF = dbf;
		}

		private DefaultValuesImportOptions GetDefaultValuesImportOptions()
		{
			return _view.DefaultValuesImportOptions;
		}

		private void SetDefaultValuesImportOptions(DefaultValuesImportOptions dvio)
		{
			_view.DefaultValuesImportOptions = dvio;
		}

		private bool GetHideSignerInformation()
		{
			return _view.HideSignerInformation;
		}

		private void SetHideSignerInformation(bool option)
		{
			_view.HideSignerInformation = option;
		}

		/// <summary>
		/// Returns an empty string when no certificate is selected, and Save stores that as the
		/// thumbprint; the other thumbprint getters below behave the same way.
		/// </summary>
		private string GetCertThumbprint()
		{
			if(_view.DefaultCertificate!= null)
			{
				return _view.DefaultCertificate.Thumbprint;
			}
			return string.Empty;
		}

		private string GetCertJPKThumbprint()
		{
			if(_view.DefaultCertificateJPK != null)
			{
				return _view.DefaultCertificateJPK.Thumbprint;
			}
			return string.Empty;
		}

		private string GetCertJPKThumbprintKeyEncryption()
		{
			if (_view.DefaultCertificateKeyEncryptionJPK != null)
			{
				return _view.DefaultCertificateKeyEncryptionJPK.Thumbprint;
			}
			return string.Empty;
		}

		private string GetEPuapCertThumbprint()
		{
			if(_view.DefaultCertificateEPuap != null)
			{
				return _view.DefaultCertificateEPuap.Thumbprint;
			}
			return string.Empty;
		}

		private string GetEPuapDefaultSenderID()
		{
			return _view.EPuapDefaultSenderID;
		}

		private void SetEPuapDefaultSenderID(string value)
		{
			_view.EPuapDefaultSenderID = value;
		}

		private string GetEPuapDefaultResponseAddress()
		{
			return _view.EPuapDefaultResponseAddress;
		}

		private void SetEPuapDefaultResponseAddress(string value)
		{
			_view.EPuapDefaultResponseAddress = value;
		}

		private string GetFenvoFenCertThumbprint()
		{
			if(_view.DefaultCertificateFenvoFen != null)
			{
				return _view.DefaultCertificateFenvoFen.Thumbprint;
			}
			return string.Empty;
		}

	    private string GetBackupBuiltInDefaultPath()
	    {
	        return _view.BackupBuiltInDefaultPath;
	    }

	    private void SetBackupBuiltInDefaultPath(string value)
		{
			_view.BackupBuiltInDefaultPath = value;
		}
		
		#endregion

		/// <summary>
		/// Any failed check returns false with _configuration untouched and the view still open.
		/// Each check shows its own message to the user.
		/// </summary>
		public bool Save()
		{
			if(!TestDatabaseConnection())
			{
				return false;
			}

			if(!CheckDatabaseSchema())
			{
				return false;
			}

			if(!CheckBackupPath())
			{
				return false;
			}

			_configuration.DatabaseConnectionType = GetDatabaseType();

			// Only SQL Server copies the typed connection string, and only the other types copy
			// the backup path. Choosing SQL Server therefore keeps the previous
			// BackupBuiltInDefaultPath, and SQL Compact keeps the previous ConnectionString.
			if (GetDatabaseType() == DatabaseConnectionType.SqlServer)
			{
				_configuration.ConnectionString = _view.ConnetionString;
			}
			else
			{
				_configuration.BackupBuiltInDefaultPath = GetBackupBuiltInDefaultPath();
			}
			// Cleared on every successful save.
			_configuration.FirstRun = false;
			_configuration.CodePageDBF = GetCodePageDBF();
			_configuration.CodePageTXT = GetCodePageTXT();
			_configuration.DefaultValuesImportOptions = GetDefaultValuesImportOptions();
			_configuration.HideSignerInformation = GetHideSignerInformation();
			_configuration.DefaultCertificateThumbprint = GetCertThumbprint();
			_configuration.JpkDefaultCertificateThumbprint = GetCertJPKThumbprint();
			_configuration.JpkDefaultCertificateKeyEncryptionThumbprint = GetCertJPKThumbprintKeyEncryption();
			_configuration.EPuapDefaultCertificateThumbprint = GetEPuapCertThumbprint();
			_configuration.EPuapDefaultSenderID = GetEPuapDefaultSenderID();
			_configuration.EPuapDefaultResponseAddress = GetEPuapDefaultResponseAddress();
			_configuration.FenvoFenDefaultCertificateThumbprint = GetFenvoFenCertThumbprint();

			// Persisting happens before closing, so an exception here leaves the view open and
			// propagates, with _configuration already updated in memory.
			Configurator.Configurator.SaveConfiguration(_configuration);
			_view.Close();

			return true;
		}

		public void Cancel()
		{
			// Only the view is cleared; _configuration keeps its values, because nothing is copied
			// back on cancel.
			SetConnectionString(null);
			_view.Close();
		}

		public void Test()
		{
			// Only success is announced here; failures are reported inside TestDatabaseConnection.
			if(TestDatabaseConnection())
			{
				_view.ShowMessage(Resources.ConnectionToDBSucceeded, Resources.SuccessCaption);
			}
		}
		
		public void SearchForCertificate()
		{
			// All five certificate searches go through _signatureProvider's UI; only the
			// description resource and the view property that receives the result differ. A null
			// result keeps the current certificate.
			X509Certificate2 cert = _signatureProvider.FindCertificateViaUI(Resources.SearchOptions, Resources.SearchForCertXAdESDes, _view);
			if (cert != null)
			{
                _view.DefaultCertificate = cert;
			}
		}

		public void SearchForCertificateJPK()
		{
			X509Certificate2 cert = _signatureProvider.FindCertificateViaUI(Resources.SearchOptions, Resources.SearchForCertJPKDes, _view);
			if (cert != null)
			{
				_view.DefaultCertificateJPK = cert;
			}
		}

		public void SearchForCertificateEPuap()
		{
			X509Certificate2 cert = _signatureProvider.FindCertificateViaUI(Resources.SearchOptions, Resources.SearchForCertEPuapDes, _view);
			if (cert != null)
			{
                _view.DefaultCertificateEPuap = cert;
			}
		}

		public void SearchForCertificateFenvoFen()
		{
			X509Certificate2 cert = _signatureProvider.FindCertificateViaUI(Resources.SearchOptions, Resources.SearchForCertFenvoFenDes, _view);
			if (cert != null)
			{
				_view.DefaultCertificateFenvoFen = cert;
			}
		}

		public void SearchForCertificateSigningKeyJPK()
		{
			X509Certificate2 cert = _signatureProvider.FindCertificateViaUI(Resources.SearchOptions, Resources.SearchForCertSigningKeyJPKDes, _view);
			if (cert != null)
			{
				// The chosen certificate is stored as the JPK key-encryption certificate.
				_view.DefaultCertificateKeyEncryptionJPK = cert;
			}
		}

		public void ShowEncryptionKeyInfoJPK()
		{
            _view.ShowMessage(Resources.EncryptionInfo, "Informacja");
		}

		public void ShowQualifiedSignarureInfoJPK()
		{
			_view.ShowMessage("Podpis w formacie: Xades, PadES", "Informacja");
		}

	    public void BrowseForBackupPath()
        {
            string path = _view.ShowFolderBrowser();
            // A null result leaves the current backup path unchanged.
            if (path != null)
            {
                SetBackupBuiltInDefaultPath(path);
            }
        }

        public bool ShowView()
        {
            // Any dialog result other than Cancel counts as true, for example OK or None.
            return !(_view.ShowDialog() == DialogResult.Cancel);
        }

        public void ShowHelp()
        {
            // Any failure while showing help is swallowed, so the dialog stays usable.
            try
            {
                _helpPresenter.ShowView();
            }
            catch { }
        }

        private bool TestDatabaseConnection()
		{
			// Format validation runs first, so a connection is never attempted with a string that
			// fails validation.
			if (!_databaseManager.ValidateConnectionString(GetDatabaseType(), GetConnectionString()))
			{
				_view.ShowMessage(Resources.ConnectionStringInvalid, Resources.ErrorCaption);
				return false;
			}

			if (!_databaseManager.TestConnectionToDb(GetDatabaseType(), GetConnectionString()))
			{
				_view.ShowMessage(Resources.ConnectionToDBFailed, Resources.ErrorCaption);
				return false;
			}

			return true;
		}

		/// <summary>
		/// A missing schema asks whether to create it. An existing schema is checked against
		/// version 2.9: for example, 2.5 asks whether to upgrade, and 2.9 or higher passes without
		/// a question. Declining or a failed create or upgrade returns false.
		/// </summary>
		private bool CheckDatabaseSchema()
		{
			bool isOk = true;

			if (!_databaseManager.ChceckDataBaseSchema(GetDatabaseType(), GetConnectionString()))
			{
				if (_view.ShowYesNoQuestion(Resources.NoDBSchema, Resources.Question) == DialogResult.Yes)
				{
					try
					{
						// Unlike the other database calls, creation receives only the connection
						// string, not the database type.
						_databaseManager.CreateDbSchema(GetConnectionString());
					}
					catch (Exception ex)
					{
						// The error is reported through the error presenter, and Save then stops
						// with false.
						_errorPresenter.SetError(Resources.CreateSchemaError, Resources.Show, ex);
						_errorPresenter.ShowView();
						isOk = false;
					}
				}
				else
				{
					isOk = false;
				}
			}
			else
			{
				decimal currentVersion = _databaseManager.GetDbVersion(GetDatabaseType(), GetConnectionString());
				if (currentVersion < 2.9m)
				{
					if (_view.ShowYesNoQuestion(string.Format(Resources.NoDBSchemaVersion, currentVersion, 2.9m), Resources.Question) == DialogResult.Yes)
					{
						try
						{
							_databaseManager.UpdateDbToLatestVersion(GetDatabaseType(), GetConnectionString());
						}
						catch (Exception ex)
						{
							_errorPresenter.SetError(Resources.SchemaUpdateError, Resources.Show, ex);
							_errorPresenter.ShowView();
							isOk = false;
						}
					}
					else
					{
						isOk = false;
					}
				}
			}

			return isOk;
		}

		private bool CheckBackupPath()
		{
			bool isOK = true;

            // A null or empty path passes without any check.
            if (!string.IsNullOrEmpty(GetBackupBuiltInDefaultPath()))
			{
				try
				{
                    // Only the path format is validated through the exceptions of the DirectoryInfo
                    // constructor; the folder is not created or required to exist.
                    new DirectoryInfo(GetBackupBuiltInDefaultPath());
				}
				catch (Exception ex) when (ex is ArgumentException || ex is NotSupportedException || ex is PathTooLongException)
				{
					// Only these three exception types are turned into a message; any other
					// exception from the constructor propagates out of Save.
					_view.ShowMessage("Ścieżka nie jest prawidłowa", Resources.ErrorCaption);
					isOK = false;
				}
			}

			return isOK;
		}
	}
}
