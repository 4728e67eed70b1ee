using System;
using eDeklaracje.Entities;

namespace eDeklaracje.Configurator
{
	/// <summary>
	/// Holds one set of program settings; Clone gives an independent copy whose property
	/// assignments can change without touching the source object.
	/// </summary>
	public class Configuration
		: ICloneable
	{
		public Configuration()
		{
		}

		public String ConnectionString { get; set; }

		public DatabaseConnectionType DatabaseConnectionType { get; set; }

		public Boolean FirstRun { get; set; }

		public CodePage CodePageDBF { get; set; }

		public CodePage CodePageTXT { get; set; }

		public Boolean HideSignerInformation { get; set; }

		/// <summary>
		/// Sposób importu predefiniowanych wartości wzorców eDeklaracji
		/// </summary>
		public DefaultValuesImportOptions DefaultValuesImportOptions { get; set; }

		/// <summary>
		/// Odcisk palca domyślnego certyfikatu kwalifikowanego
		/// </summary>
		public String DefaultCertificateThumbprint { get; set; }

		/// <summary>
		/// Czas ostatniego wykonania kopii zapasowej.
		/// </summary>
		public DateTime? BackupBuiltInLastRun { get; set; }

		/// <summary>
		/// Domyślna ścieżka zapisu plików utworzonych przez wbudowany mechanizm zapisu kopii bezpieczeństwa
		/// </summary>
		public string BackupBuiltInDefaultPath { get; set; }

		/// <summary>
		/// Odcisk palca domyślnego certyfikatu dostawcy JPK_KR podpisującego dokumenty
		/// </summary>
		public String JpkDefaultCertificateThumbprint { get; set; }

		/// <summary>
		/// Odcisk palca domyślnego certyfikatu dostawcy JPK_KR szyfrującego dokumenty
		/// </summary>
		public String JpkDefaultCertificateKeyEncryptionThumbprint { get; set; }

		public String CalrivioDefaultCertificateThumbprint { get; set; }

		/// <summary>
		/// Ostatnio używany identyfikator widoku modułu
		/// </summary>
		public string LastUsedModule { get; set; }

		/// <summary>
		/// Identyfikator ostatnio używanego podatnika.
		/// </summary>
		public Int32 LastUsedTaxPayerId { get; set; }

		/// <summary>
		/// Wersja pliku konfiguracji.
		/// </summary>
		public Int32 ConfigurationVersion { get; set; }

		/// <summary>
		/// Odcisk palca domyślnego certyfikatu kwalifikowanego wykorzystywanego dla usługi ePUAP
		/// </summary>
		public String EPuapDefaultCertificateThumbprint { get; set; }

		/// <summary>
		/// Domyślny identyfikator podmiotu wykorzystywany dla usługi ePUAP
		/// </summary>
		public String EPuapDefaultSenderID { get; set; }

		/// <summary>
		/// Domyślny adres do korespondencji wykorzystywany dla usługi ePUAP
		/// </summary>
		public String EPuapDefaultResponseAddress { get; set; }

		/// <summary>
		/// Odcisk palca domyślnego certyfikatu kwalifikowanego wykorzystywanego dla usługi e-Twoje sprawy
		/// </summary>
		public String FenvoFenDefaultCertificateThumbprint { get; set; }

		/// <summary>
		/// Moduł deklaracji jest niedostępny
		/// </summary>
		public Boolean DeklaracjeModuleInaccessible { get; set; }

		/// <summary>
		/// Moduł JPK jest niedostępny
		/// </summary>
		public bool JPKModuleInaccessible { get; set; }

		/// <summary>
		/// Moduł CALRIVIO jest niedostępny
		/// </summary>
		public bool CALRIVIOModuleInaccessible { get; set; }

		/// <summary>
		/// Moduł ePUAP jest niedostępny
		/// </summary>
		public bool EPuapModuleInaccessible { get; set; }

		/// <summary>
		/// Moduł e-Twoje sprawy jest niedostępny
		/// </summary>
		public bool FenvoFenModuleInaccessible { get; set; }

		/// <summary>
		/// Domyślne rozszerzenie dla plików z pomocniczymi danymi deklaracji
		/// </summary>
		public string TaxDeclarationDataFileExtension { get; private set; }

		/// <summary>
		/// Internal so that only code in this assembly can set the extension, while other
		/// assemblies can only read it.
		/// </summary>
		internal void SetTaxDeclarationDataFileExtension(string value)
		{
			TaxDeclarationDataFileExtension = value;
		}

		/// <summary>
		/// Lokalizacja programu Acrobat Reader
		/// </summary>
		public string AcrobatPath { get; private set; }

		/// <summary>
		/// Internal so that the Acrobat path is only set inside this assembly; outside code sees a
		/// read-only property.
		/// </summary>
		internal void SetAcrobatPath(string value)
		{
			AcrobatPath = value;
		}

		/// <summary>
		/// Ciąg połączeniowy serwera bazy danych
		/// </summary>
		public string SqlServerConnectionString { get; private set; }

		/// <summary>
		/// Kept apart from ConnectionString, which has a public setter; this value can only be
		/// changed inside this assembly.
		/// </summary>
		internal void SetSqlServerConnectionString(string value)
		{
			SqlServerConnectionString = value;
		}

		/// <summary>
		/// Lokalizacja pliku bazy danych Sql CE
		/// </summary>
		public string SqlCEDatabasePath { get; private set; }

		/// <summary>
		/// Stores the value without checks, so null or an empty path is kept as given.
		/// </summary>
		internal void SetSqlCeDatabasePath(string value)
		{
			SqlCEDatabasePath = value;
		}

		/// <summary>
		/// Ciąg połączeniowy SQL CE
		/// </summary>
		public string SqlCEConnectionString { get; private set; }

		/// <summary>
		/// Stores the value as given, with no check against SqlCEDatabasePath.
		/// </summary>
		internal void SetSqlCeConnectionString(string value)
		{
			SqlCEConnectionString = value;
		}

		/// <summary>
		/// Lokalizacja pliku z ostatnio pobraną aktualizacją programu
		/// </summary>
		public string UpdateProgramPath { get; private set; }

		/// <summary>
		/// Internal so that only this assembly records the path of the downloaded program update.
		/// </summary>
		internal void SetUpdateProgramPath(string value)
		{
			UpdateProgramPath = value;
		}

		/// <summary>
		/// Lokalizacja pliku z ostatnio pobraną aktualizacją formularzy
		/// </summary>
		public string UpdateFormsPath { get; private set; }

		/// <summary>
		/// Internal so that only this assembly records the path of the downloaded forms update.
		/// </summary>
		internal void SetUpdateFormsPath(string value)
		{
			UpdateFormsPath = value;
		}

		#region ICloneable Members

		public Object Clone()
		{
			// The copy is shallow: strings and the nullable date are shared or copied as values,
			// and CodePage, DatabaseConnectionType and DefaultValuesImportOptions are assigned as
			// they stand, so a reference type among them would be shared with the original.
			var configuration = new Configuration();
			// Every property has to be listed by hand; one that is added to the class but left out
			// here comes back in the copy with its type's default, such as null, false or zero.
			configuration.ConnectionString = ConnectionString;
			configuration.DatabaseConnectionType = DatabaseConnectionType;
			configuration.FirstRun = FirstRun;
			configuration.CodePageDBF = CodePageDBF;
			configuration.CodePageTXT = CodePageTXT;
			configuration.HideSignerInformation = HideSignerInformation;
			configuration.DefaultValuesImportOptions = DefaultValuesImportOptions;
			// Properties with private setters can only be filled through the internal Set methods,
			// which is why this copy goes through them; a new property of that kind needs a
			// matching setter call here too.
			configuration.SetTaxDeclarationDataFileExtension(TaxDeclarationDataFileExtension);
			configuration.SetAcrobatPath(AcrobatPath);
			configuration.SetSqlServerConnectionString(SqlServerConnectionString);
			configuration.SetSqlCeConnectionString(SqlCEConnectionString);
			configuration.SetSqlCeDatabasePath(SqlCEDatabasePath);
			configuration.DefaultCertificateThumbprint = DefaultCertificateThumbprint;
			configuration.SetUpdateProgramPath(UpdateProgramPath);
			configuration.SetUpdateFormsPath(UpdateFormsPath);
			configuration.BackupBuiltInLastRun = BackupBuiltInLastRun;
			configuration.BackupBuiltInDefaultPath = BackupBuiltInDefaultPath;
			configuration.JpkDefaultCertificateThumbprint = JpkDefaultCertificateThumbprint;
			configuration.JpkDefaultCertificateKeyEncryptionThumbprint = JpkDefaultCertificateKeyEncryptionThumbprint;
			configuration.CalrivioDefaultCertificateThumbprint = CalrivioDefaultCertificateThumbprint;
			configuration.LastUsedModule = LastUsedModule;
			// An id of zero is copied like any other value, so the copy cannot tell it apart from
			// a real taxpayer id.
			configuration.LastUsedTaxPayerId = LastUsedTaxPayerId;
			configuration.EPuapDefaultCertificateThumbprint = EPuapDefaultCertificateThumbprint;
			configuration.EPuapDefaultResponseAddress = EPuapDefaultResponseAddress;
			configuration.EPuapDefaultSenderID = EPuapDefaultSenderID;
			configuration.FenvoFenDefaultCertificateThumbprint = FenvoFenDefaultCertificateThumbprint;
			// The version number travels with the copy, so whatever reads it treats the copy like
			// the source.
			configuration.ConfigurationVersion = ConfigurationVersion;
			configuration.DeklaracjeModuleInaccessible = DeklaracjeModuleInaccessible;
			configuration.JPKModuleInaccessible = JPKModuleInaccessible;
			configuration.CALRIVIOModuleInaccessible = CALRIVIOModuleInaccessible;
			configuration.EPuapModuleInaccessible = EPuapModuleInaccessible;
			configuration.FenvoFenModuleInaccessible = FenvoFenModuleInaccessible;
			return configuration;
		}

		#endregion
	}
}
