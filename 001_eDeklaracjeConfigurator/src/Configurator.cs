/*
 * Reads and writes the application's settings, which are kept in the appSettings section of the
 * executable's .config file, and it works out a set of fixed folder paths when the type is first
 * used. The static constructor sets the native DLL search folder by process bitness and builds
 * every path under the common application data folder. Configure must run before any settings
 * call, because each read and write opens the configuration of AppExeFilePath.
 * GetCurrentConfiguration parses the settings once into a cached Configuration and hands out
 * clones. SaveConfiguration writes every value back and clears that cache, and
 * UpdateConfigurationToLatestVersion moves stored settings forward one version at a time, saving
 * after each step.
 */
namespace eDeklaracje.Configurator {
    using System;
    using System.Collections.Generic;
    using Microsoft.Win32;
    using eDeklaracje.Entities;
    using System.Configuration;
    using System.IO;
    using System.Reflection;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Resources;
    using System.Globalization;
    
    /// <summary>
    /// Contains methods used for reading and writing application configuration.
    /// </summary>
    public static class Configurator {
        /// <summary>
        /// Runs once, before the first use of any member. The DLL search folder is set before the
        /// paths are built, and the readonly path fields can only be assigned here.
        /// </summary>
        static Configurator() {
            // Ustawia katalog wyszukiwania bibliotek natywnych zależnie od platformy
            SetDllDirectory();

            // Every later path and the built-in connection string are derived from this folder:
            // the common application data directory joined with a subfolder name taken from
            // resources.
            string appDataFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), 
                LangResources.xx("AM_", 1022, 0xe7));
            AppDefaultConfigFileDirectoryPath = Path.Combine(appDataFolderPath, LangResources.xx("AM_", 1053, 0xb6));
            // A format template from resources is filled with the configuration directory and a
            // second resource value, so the built-in connection string always points inside
            // AppDefaultConfigFileDirectoryPath.
            DefaultBuiltInDatabaseConnectionString = string.Format(LangResources.xx("AM_", 1023, 0xb6), AppDefaultConfigFileDirectoryPath, LangResources.xx("AM_", 1036, 0xb6));

            // The update paths sit in their own subfolder of the same application data folder and
            // are passed to each Configuration built in GetCurrentConfiguration.
            UpdatesFolderPath = Path.Combine(appDataFolderPath, LangResources.xx("AM_", 1013, 0xe7));
            UpdateProgramPath = Path.Combine(UpdatesFolderPath, LangResources.xx("AM_", 1009, 0xb6));
            UpdateFormsPath = Path.Combine(UpdatesFolderPath, LangResources.xx("AM_", 1015, 0xb6));

        }

        /// <summary>
        /// Native import that returns false on failure. SetLastError keeps the Win32 error code so
        /// Marshal.GetLastWin32Error can read it after a failed call.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetDllDirectory", SetLastError = true)]
        private static extern bool SetDllDirectory(string lpPathName);

        /// <summary>
        /// Picks the subfolder by IntPtr.Size: it is 8 in a 64-bit process and 4 in a 32-bit one,
        /// so each bitness loads native libraries from its own folder under the assembly's
        /// directory.
        /// </summary>
        private static void SetDllDirectory() {
            // Uses the location of the executing assembly. That folder can differ from the
            // executable path later given to Configure.
            var appPath = new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName;
            var dir = Path.Combine(appPath, (IntPtr.Size == 8) ? LangResources.xx("AM_", 1008, 0x97) : LangResources.xx("AM_", 961, 0xb6));
            // A failed call is only traced. Startup goes on with the default DLL search path.
            // Where kernel32 has no SetDllDirectory (Mono on Linux) the call fails the same way.
            bool set;
            try {
                set = SetDllDirectory(dir);
            } catch (EntryPointNotFoundException) {
                set = false;
            } catch (DllNotFoundException) {
                set = false;
            }
            if (!set) {
                Trace.WriteLine(LangResources.xx("AM_", 1076, 0xe7) + dir + LangResources.xx("AM_", 1062, 0xc8));
            }
        }

        /// <summary>
        /// Konfiguruje wszystkie ustawienia klasy <see cref="Configurator"/>
        /// </summary>
        /// <param name="exeFilePath">Ścieżka do pliku wykonywalnego aplikacji.</param>
        /// <param name="applicationMetadataAssemblyLocation">Ścieżka do biblioteki z metadanymi aplikacji.</param>
        /// <param name="autoUpdatesEnabled">Flaga wskazująca, czy aktualizacje automatyczne są włączone.</param>
        public static void Configure(string exeFilePath, string applicationMetadataAssemblyLocation, bool autoUpdatesEnabled) {
            // Nothing here is validated. new FileInfo throws on a null or empty path, and a
            // relative path is resolved against the current directory, so ApplicationFolder is
            // always absolute.
            _autoUpdatesEnabled = autoUpdatesEnabled;
            AppExeFilePath = exeFilePath;
            _applicationMetadataAssemblyLocation = applicationMetadataAssemblyLocation;
            FileInfo appFileInfo = new FileInfo(exeFilePath);
            _applicationFolder = appFileInfo.Directory.FullName;
        }

        /// <summary>
        /// Pobiera ścieżkę do aplikacji.
        /// </summary>
        public static string ApplicationFolder {
            get {
                return _applicationFolder;
            }
        }

        /// <summary>
        /// Pobiera flagę wskazującą, czy aktualizacje automatyczne będą wykonywane w czasie uruchomienia aplikacji lub nie.
        /// </summary>
        public static bool AutoUpdatesEnabled {
            get {
                return _autoUpdatesEnabled;
            }
        }

        /// <summary>
        /// Pobiera ścieżkę do pliku DLL z metadanymi o wersji.
        /// </summary>
        public static string ApplicationMetadataAssemblyLocation {
            get {
                return _applicationMetadataAssemblyLocation;
            }
        }

        /// <summary>
        /// Pobiera wartość opcji "nie pokazuj komunikatu o pytanie".
        /// </summary>
        /// <param name="option">wewnętrzna nazwa komunikatu</param>
        /// <returns>
        /// <c>true</c> jeżeli informacja o tym, żeby nie pokazywać komunikatu istnieje, w przeciwnym razie <c>false</c>
        /// </returns>
        public static bool GetNotShowMessage(string option) {
            // A null option throws NullReferenceException. An option without the required prefix
            // throws ArgumentException before any file is opened. StartsWith(string) compares
            // using the current culture.
            if (!option.StartsWith(LangResources.xx("AM_", 849, 0xe7))) {
                throw new ArgumentException(LangResources.xx("AM_", 902, 0xe7));
            }
            var config = new FileInfo(AppExeFilePath);
            bool opt = false;

            // The file is opened again on each call and the cached Configuration is not used, so a
            // value just written by SetNotShowMessage is seen at once.
            var appSettings = ConfigurationManager.OpenExeConfiguration(AppExeFilePath).AppSettings;
            var setting = appSettings.Settings[option];

            // A missing key or text that is not "True" or "False" (in any case) leaves opt false,
            // so only a stored true suppresses the message.
            if (setting != null)
                bool.TryParse(setting.Value, out opt);

            return opt;
        }

        /// <summary>
        /// Określa stan opcji <paramref name="option"/> na wartość <paramref name="value"/>
        /// </summary>
        /// <param name="option">Nazwa opcji.</param>
        /// <param name="value">Wartość przyjmowana przez opcję.</param>
        public static void SetNotShowMessage(string option, bool value) {
            if (!option.StartsWith(LangResources.xx("AM_", 849, 0xe7))) {
                throw new ArgumentException(LangResources.xx("AM_", 902, 0xe7));
            }

            var config = ConfigurationManager.OpenExeConfiguration(AppExeFilePath);

            // usuwanie starego settingu
            var settings = config.AppSettings.Settings;
            // Remove comes first because KeyValueConfigurationCollection.Add on an existing key
            // appends the new value with a comma, which would give "True,True". Removing a key
            // that is absent does nothing.
            settings.Remove(option);
            // Only true is stored. Setting false just deletes the key, and GetNotShowMessage reads
            // a missing key as false.
            if (value) {
                settings.Add(option, value.ToString());
            }
            // Writes the .config file, so the process needs write access to it. The cached
            // Configuration is left alone because these keys are not part of it.
            config.Save();
        }
        
        /// <summary>
        /// Null means the next GetCurrentConfiguration parses the file again. SaveConfiguration
        /// sets it back to null after each save.
        /// </summary>
        private static Configuration _currentConfiguration = null;

        /// <summary>
        /// Gets current configuration.
        /// </summary>
        /// <returns>
        /// Object of type <see cref="eDeklaracje.Configurator.Configuration"/> containing current configuration.
        /// </returns>
        public static Configuration GetCurrentConfiguration() {
            // Six keys are required: first run, both code pages, the default certificate
            // thumbprint, the connection type and the custom connection string. A missing one
            // makes the indexer return null and .Value throw NullReferenceException. Bad text
            // makes bool.Parse or Enum.Parse throw FormatException or ArgumentException.
            if (_currentConfiguration == null) {
                var config = new FileInfo(AppExeFilePath);
                var settings = ConfigurationManager.OpenExeConfiguration(AppExeFilePath).AppSettings.Settings;
                bool firstRun = bool.Parse(settings[LangResources.xx("AM_", 798, 0xc9)].Value);
                // Enum.Parse is case-sensitive here and accepts a member name or a numeric string.
                // The name written by SaveConfiguration through ToString reads back to the same
                // value.
                CodePage codePageTXT = (CodePage)Enum.Parse(typeof(CodePage), settings[LangResources.xx("AM_", 767, 0xd9)].Value);
                CodePage codePageDBF = (CodePage)Enum.Parse(typeof(CodePage), settings[LangResources.xx("AM_", 556, 0x91)].Value);
                DefaultValuesImportOptions defaultValuesImportOptions = DefaultValuesImportOptions.None;
                var setting = settings[LangResources.xx("AM_", 594, 0xa3)];
                if (setting != null) {
                    defaultValuesImportOptions = (DefaultValuesImportOptions)Enum.Parse(typeof(DefaultValuesImportOptions), setting.Value);                
                }
                bool hideSignerInformation = false;
                setting = settings[LangResources.xx("AM_", 562, 0xfb)];
                if (setting != null) {
                    hideSignerInformation = bool.Parse(setting.Value);                
                }
                string defaultCertificateThumbprint = settings[LangResources.xx("AM_", 602, 0xe1)].Value;
                DatabaseConnectionType dbConnectionType = (DatabaseConnectionType)Enum.Parse(typeof(DatabaseConnectionType), settings[LangResources.xx("AM_", 621, 0x96)].Value);
                string customConnectionString = settings[LangResources.xx("AM_", 1372, 0xf3)].Value;
                string connectionString = null;
                // With Built_In, the stored custom string is ignored for ConnectionString. It is
                // still handed to SetSqlServerConnectionString further down.
                if (dbConnectionType == DatabaseConnectionType.Built_In) {
                    connectionString = DefaultBuiltInDatabaseConnectionString;
                } else {
                    connectionString = customConnectionString;
                }
                DateTime? backupBuiltInLastRun = null;
                setting = settings[LangResources.xx("AM_", 1415, 0xcb)];
                if (setting != null) {
                    // Read with the invariant format that SaveConfiguration writes. That pattern
                    // keeps whole seconds only, so fractions of a second and DateTimeKind are not
                    // kept between runs.
                    backupBuiltInLastRun = DateTime.Parse(setting.Value, CultureInfo.InvariantCulture.DateTimeFormat);
                }
                setting = settings[LangResources.xx("AM_", 1451, 0xc1)];
                // Optional text keys become null when absent, and SaveConfiguration writes them
                // back the same way.
                string backupBuiltInDefaultPath = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1507, 0xb2)];
                string jpkDefaultCertificateThumbprint = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1333, 0xc6)];
                string jpkDefaultCertificateKeyEncryptionThumbprint = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1356, 0xee)];
                string calrivioDefaultCertificateThumbprint = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1531, 0xa8)];
                string ePuapDefaultCertificateThumbprint = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1552, 0xd0)];
                string ePuapDefaultSenderID = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1602, 0xb8)];
                string ePuapDefaultResponseAddress = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1637, 0xe5)];
                string fenvoFenDefaultCertificateThumbprint = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1693, 0xe0)];
                string lastUsedModule = (setting != null) ? setting.Value : null;
                setting = settings[LangResources.xx("AM_", 1670, 0x103)];
                // A missing key gives -1, which SaveConfiguration stores as "-1" and which reads
                // back as -1. Non-numeric text throws FormatException.
                int lastUsedTaxPayerID = (setting != null) ? int.Parse(setting.Value) : -1;
                setting = settings[LangResources.xx("AM_", 1467, 0xef)];
                // A file with no version key counts as version 1, so
                // UpdateConfigurationToLatestVersion migrates it.
                int configurationVersion = (setting != null) ? int.Parse(setting.Value) : 1;
                setting = settings[LangResources.xx("AM_", 1504, 0xa7)];
                // Each module-inaccessible flag defaults to false when its key is absent. Bad text
                // throws FormatException.
                bool deklaracjeModuleInaccessible = (setting != null) ? bool.Parse(setting.Value) : false;
                setting = settings[LangResources.xx("AM_", 1547, 0xe7)];
                bool jpkModuleInaccessible = (setting != null) ? bool.Parse(setting.Value) : false;
                setting = settings[LangResources.xx("AM_", 1584, 0xd7)];
                bool calrivioModuleInaccessible = (setting != null) ? bool.Parse(setting.Value) : false;
                setting = settings[LangResources.xx("AM_", 1716, 0xb2)];
                bool ePuapModuleInaccessible = (setting != null) ? bool.Parse(setting.Value) : false;
                setting = settings[LangResources.xx("AM_", 1750, 0xb2)];
                bool fenvoFenModuleInaccessible = (setting != null) ? bool.Parse(setting.Value) : false;

                var configuration = new Configuration();
                // With a null value name, Registry.GetValue reads the key's default value. It
                // returns string.Empty if that value is missing, returns null if the key does not
                // exist, and the cast throws InvalidCastException if the value is not a string.
                configuration.SetAcrobatPath((string)Registry.GetValue(AcrobatPathRegistryKey, null, string.Empty));
                configuration.ConnectionString = connectionString;
                configuration.DatabaseConnectionType = dbConnectionType;
                configuration.FirstRun = firstRun;
                configuration.CodePageDBF = codePageDBF;
                configuration.CodePageTXT = codePageTXT;
                configuration.DefaultValuesImportOptions = defaultValuesImportOptions;
                configuration.HideSignerInformation = hideSignerInformation;
                configuration.SetSqlServerConnectionString(customConnectionString);
                configuration.SetSqlCeConnectionString(DefaultBuiltInDatabaseConnectionString);
                configuration.SetSqlCeDatabasePath(AppDefaultConfigFileDirectoryPath);
                configuration.SetTaxDeclarationDataFileExtension("TAX_DECLARATION_DATA_FILE_EXTENSION");
                configuration.DefaultCertificateThumbprint = defaultCertificateThumbprint;
                configuration.SetUpdateProgramPath(UpdateProgramPath);
                configuration.SetUpdateFormsPath(UpdateFormsPath);
                configuration.BackupBuiltInLastRun = backupBuiltInLastRun;
                configuration.BackupBuiltInDefaultPath = backupBuiltInDefaultPath;
                configuration.JpkDefaultCertificateThumbprint = jpkDefaultCertificateThumbprint;
                configuration.JpkDefaultCertificateKeyEncryptionThumbprint = jpkDefaultCertificateKeyEncryptionThumbprint;
                configuration.CalrivioDefaultCertificateThumbprint = calrivioDefaultCertificateThumbprint;
                configuration.EPuapDefaultCertificateThumbprint = ePuapDefaultCertificateThumbprint;
                configuration.EPuapDefaultSenderID = ePuapDefaultSenderID;
                configuration.EPuapDefaultResponseAddress = ePuapDefaultResponseAddress;
                configuration.FenvoFenDefaultCertificateThumbprint = fenvoFenDefaultCertificateThumbprint;
                configuration.LastUsedModule = lastUsedModule;
                configuration.LastUsedTaxPayerId = lastUsedTaxPayerID;
                configuration.ConfigurationVersion = configurationVersion;
                configuration.DeklaracjeModuleInaccessible = deklaracjeModuleInaccessible;
                configuration.JPKModuleInaccessible = jpkModuleInaccessible;
                configuration.CALRIVIOModuleInaccessible = calrivioModuleInaccessible;
                configuration.EPuapModuleInaccessible = ePuapModuleInaccessible;
                configuration.FenvoFenModuleInaccessible = fenvoFenModuleInaccessible;
                // The cache keeps the only parsed instance, and callers never receive it directly.
                _currentConfiguration = configuration;
            }
            // Callers get the result of Clone, not the cached object. Their edits reach the cache
            // only by going through SaveConfiguration, which clears it.
            return (Configuration)_currentConfiguration.Clone();
        }

        /// <summary>
        /// Saves the configuration. 
        /// </summary>
        /// <param name="config">Object representing current configuration.</param>
        public static void SaveConfiguration(Configuration config) {
            // Opens a fresh copy of the file, so keys that Configuration does not model, such as
            // the message options, are kept when it is saved.
            var exeConfiguration = ConfigurationManager.OpenExeConfiguration(AppExeFilePath);

            var settings = exeConfiguration.AppSettings.Settings;
            // Every key follows the same Remove-then-Add pattern, so that Add replaces the value
            // rather than appending to it with a comma.
            settings.Remove(LangResources.xx("AM_", 621, 0x96));
            settings.Add(LangResources.xx("AM_", 621, 0x96), config.DatabaseConnectionType.ToString());
            // The custom connection string is written only for Client_Connection. For any other
            // type the stored custom string stays as it was.
            if (config.DatabaseConnectionType == DatabaseConnectionType.Client_Connection) {
                settings.Remove(LangResources.xx("AM_", 1372, 0xf3));
                settings.Add(LangResources.xx("AM_", 1372, 0xf3), config.ConnectionString);
            }
            settings.Remove(LangResources.xx("AM_", 798, 0xc9));
            settings.Add(LangResources.xx("AM_", 798, 0xc9), config.FirstRun.ToString());
            settings.Remove(LangResources.xx("AM_", 767, 0xd9));
            settings.Add(LangResources.xx("AM_", 767, 0xd9), config.CodePageTXT.ToString());
            settings.Remove(LangResources.xx("AM_", 556, 0x91));
            settings.Add(LangResources.xx("AM_", 556, 0x91), config.CodePageDBF.ToString());
            settings.Remove(LangResources.xx("AM_", 594, 0xa3));
            settings.Add(LangResources.xx("AM_", 594, 0xa3), config.DefaultValuesImportOptions.ToString());
            settings.Remove(LangResources.xx("AM_", 562, 0xfb));
            settings.Add(LangResources.xx("AM_", 562, 0xfb), config.HideSignerInformation.ToString());
            settings.Remove(LangResources.xx("AM_", 602, 0xe1));
            settings.Add(LangResources.xx("AM_", 602, 0xe1), config.DefaultCertificateThumbprint);
            settings.Remove(LangResources.xx("AM_", 1415, 0xcb));
            // The key is removed in every case and added back only when there is a value, so a
            // null BackupBuiltInLastRun deletes it and the next read gives null.
            if (config.BackupBuiltInLastRun.HasValue) {
                // Written with the same invariant format that GetCurrentConfiguration parses, so
                // the value round-trips whatever the user's culture is.
                settings.Add(LangResources.xx("AM_", 1415, 0xcb), config.BackupBuiltInLastRun.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat));
            }
            settings.Remove(LangResources.xx("AM_", 1451, 0xc1));
            settings.Add(LangResources.xx("AM_", 1451, 0xc1), config.BackupBuiltInDefaultPath);
            settings.Remove(LangResources.xx("AM_", 1507, 0xb2));
            settings.Add(LangResources.xx("AM_", 1507, 0xb2), config.JpkDefaultCertificateThumbprint);
            settings.Remove(LangResources.xx("AM_", 1333, 0xc6));
            settings.Add(LangResources.xx("AM_", 1333, 0xc6), config.JpkDefaultCertificateKeyEncryptionThumbprint);
            settings.Remove(LangResources.xx("AM_", 1356, 0xee));
            settings.Add(LangResources.xx("AM_", 1356, 0xee), config.CalrivioDefaultCertificateThumbprint);
            settings.Remove(LangResources.xx("AM_", 1531, 0xa8));
            settings.Add(LangResources.xx("AM_", 1531, 0xa8), config.EPuapDefaultCertificateThumbprint);
            settings.Remove(LangResources.xx("AM_", 1552, 0xd0));
            settings.Add(LangResources.xx("AM_", 1552, 0xd0), config.EPuapDefaultSenderID);
            settings.Remove(LangResources.xx("AM_", 1602, 0xb8));
            settings.Add(LangResources.xx("AM_", 1602, 0xb8), config.EPuapDefaultResponseAddress);
            settings.Remove(LangResources.xx("AM_", 1637, 0xe5));
            settings.Add(LangResources.xx("AM_", 1637, 0xe5), config.FenvoFenDefaultCertificateThumbprint);
            settings.Remove(LangResources.xx("AM_", 1693, 0xe0));
            settings.Add(LangResources.xx("AM_", 1693, 0xe0), config.LastUsedModule);
            settings.Remove(LangResources.xx("AM_", 1670, 0x103));
            settings.Add(LangResources.xx("AM_", 1670, 0x103), config.LastUsedTaxPayerId.ToString());
            settings.Remove(LangResources.xx("AM_", 1467, 0xef));
            // The version is saved together with the other values, which is how a migration step
            // records that it is done.
            settings.Add(LangResources.xx("AM_", 1467, 0xef), config.ConfigurationVersion.ToString());
            settings.Remove(LangResources.xx("AM_", 1504, 0xa7));
            settings.Add(LangResources.xx("AM_", 1504, 0xa7), config.DeklaracjeModuleInaccessible.ToString());
            settings.Remove(LangResources.xx("AM_", 1547, 0xe7));
            settings.Add(LangResources.xx("AM_", 1547, 0xe7), config.JPKModuleInaccessible.ToString());
            settings.Remove(LangResources.xx("AM_", 1584, 0xd7));
            settings.Add(LangResources.xx("AM_", 1584, 0xd7), config.CALRIVIOModuleInaccessible.ToString());
            settings.Remove(LangResources.xx("AM_", 1716, 0xb2));
            settings.Add(LangResources.xx("AM_", 1716, 0xb2), config.EPuapModuleInaccessible.ToString());
            settings.Remove(LangResources.xx("AM_", 1750, 0xb2));
            settings.Add(LangResources.xx("AM_", 1750, 0xb2), config.FenvoFenModuleInaccessible.ToString());
            // Clearing happens after Save. If Save throws, the old cache stays, matching the file
            // that was not changed.
            exeConfiguration.Save();
            // The next GetCurrentConfiguration parses the newly saved file.
            _currentConfiguration = null;            
        }

        /// <summary>
        /// Updates the configuration to latest version.
        /// </summary>
        public static void UpdateConfigurationToLatestVersion() {
            // Trace: a stored version of 1 runs UpdateConfigurationToV2, which saves version 2 and
            // clears the cache. The re-read then gives 2, which equals LatestConfigurationVersion,
            // and the loop ends. Version 2 does nothing, and any other number throws
            // ApplicationException on the first pass.
            var configuration = GetCurrentConfiguration();
            while (configuration.ConfigurationVersion != LatestConfigurationVersion) {
                if (configuration.ConfigurationVersion == 1) {
                    UpdateConfigurationToV2();
                } else {
                    throw new ApplicationException(LangResources.xx("AM_", 1742, 0xa8));
                }
                // Reading again after each step is required, because the local clone does not show
                // the saved version and the loop would never end.
                configuration = GetCurrentConfiguration();
            }
        }

        /// <summary>
        /// Updates the configuration to V2.
        /// </summary>
        private static void UpdateConfigurationToV2() {
            // Works on a clone. Only the two code pages and the version change; every other value
            // is saved as it was read.
            var configuration = GetCurrentConfiguration();
            // DOS_852 and DOS_852GKS map to DOS_852GUS, and DOS_852TME maps to MIK. Any other code
            // page is left unchanged. CodePageTXT below is remapped the same way.
            switch (configuration.CodePageDBF) {
                case CodePage.DOS_852: configuration.CodePageDBF = CodePage.DOS_852GUS;
                    break;
                case CodePage.DOS_852GKS: configuration.CodePageDBF = CodePage.DOS_852GUS;
                    break;
                case CodePage.DOS_852TME: configuration.CodePageDBF = CodePage.MIK;
                    break;
            }

            switch (configuration.CodePageTXT) {
                case CodePage.DOS_852: configuration.CodePageTXT = CodePage.DOS_852GUS;
                    break;
                case CodePage.DOS_852GKS: configuration.CodePageTXT = CodePage.DOS_852GUS;
                    break;
                case CodePage.DOS_852TME: configuration.CodePageTXT = CodePage.MIK;
                    break;
            }
            // The version is set before saving so the caller's loop sees 2 and stops.
            configuration.ConfigurationVersion = 2;
            SaveConfiguration(configuration);
        }


        /// <summary>
        /// These readonly paths are set only in the static constructor and do not depend on
        /// Configure.
        /// </summary>
        private static readonly string DefaultBuiltInDatabaseConnectionString;
        private static readonly string AppDefaultConfigFileDirectoryPath;
        private static readonly string UpdatesFolderPath;
        private static readonly string UpdateProgramPath;
        private static readonly string UpdateFormsPath;
        /// <summary>
        /// Stays empty until Configure runs, and every settings method opens the configuration at
        /// this path.
        /// </summary>
        private static string AppExeFilePath = string.Empty;
        private static string _applicationFolder = string.Empty;
        private static string _applicationMetadataAssemblyLocation = string.Empty;
        /// <summary>
        /// Reports true until Configure stores the caller's choice.
        /// </summary>
        private static bool _autoUpdatesEnabled = true;
        /// <summary>
        /// The target of the migration loop. Raising it needs a step in
        /// UpdateConfigurationToLatestVersion for every version below it, or that loop throws.
        /// </summary>
        public const int LatestConfigurationVersion = 2;
        /// <summary>
        /// Registry key whose default value is the path of Adobe Reader's executable.
        /// </summary>
        private const string AcrobatPathRegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";
        /// <summary>
        /// A key name for GetNotShowMessage and SetNotShowMessage. It is stored in appSettings
        /// exactly as written here.
        /// </summary>
        public const string AppConfigNotShowMessageSigningAuthorizedPersonOption = "nsMsgAuthorizedPerson";
        public const string AppConfigNotShowMessageAdobeReaderIgnoreCannotSave = "nsMsgAdobeReaderIgnoreCannotSave";
    }
}
