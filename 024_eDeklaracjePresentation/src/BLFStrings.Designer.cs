namespace eDeklaracje.Presentation {
    
    
    /// <summary>
    ///   Teksty okna głównego.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class BLFStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal BLFStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eDeklaracje.Presentation.BLFStrings", typeof(BLFStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Licencja została zaktualizowana.
        /// </summary>
        internal static string Presentation_MainPresenter_UpdateLicense_update {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_UpdateLicense_update", resourceCulture);
            }
        }

        /// <summary>
        ///   Aktualizacja licencji
        /// </summary>
        internal static string Presentation_MainPresenter_UpdateLicense_licence_update {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_UpdateLicense_licence_update", resourceCulture);
            }
        }

        /// <summary>
        ///   Brak nowej licencji do pobrania.
        /// </summary>
        internal static string Presentation_MainPresenter_UpdateLicense_old_licence {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_UpdateLicense_old_licence", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się zaktualizować licencji.
        /// </summary>
        internal static string Presentation_MainPresenter_UpdateLicense_licence_update_fail {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_UpdateLicense_licence_update_fail", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się otworzyć konfiguracji programu.
        /// </summary>
        internal static string Presentation_MainPresenter_ShowConfigurationError {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_ShowConfigurationError", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się zainstalować certyfikatu.
        /// </summary>
        internal static string Presentation_MainPresenter_InstallCertificateError {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_InstallCertificateError", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się otworzyć listy płatników.
        /// </summary>
        internal static string Presentation_MainPresenter_TaxPayerManagementError {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_TaxPayerManagementError", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się otworzyć pomocy.
        /// </summary>
        internal static string Presentation_MainPresenter_ShowHelpError {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_ShowHelpError", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy otworzyć formularz pełnomocnictwa?
        /// </summary>
        internal static string Presentation_MainPresenter_AuthorizationFormQuestion {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_AuthorizationFormQuestion", resourceCulture);
            }
        }

        /// <summary>
        ///   Pełnomocnictwo
        /// </summary>
        internal static string Presentation_MainPresenter_AuthorizationFormQuestion_caption {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_AuthorizationFormQuestion_caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się otworzyć formularza pełnomocnictwa.
        /// </summary>
        internal static string Presentation_MainPresenter_ShowAuthorizationForm_error {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_ShowAuthorizationForm_error", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się otworzyć opisu nowości.
        /// </summary>
        internal static string Presentation_MainPresenter_ShowWhatsNew_error {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_ShowWhatsNew_error", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się wykonać kopii bazy danych.
        /// </summary>
        internal static string Presentation_MainPresenter_BackupDatabase_backup_error {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_BackupDatabase_backup_error", resourceCulture);
            }
        }

        /// <summary>
        ///   Kopię bazy danych na serwerze SQL wykonuje administrator serwera.
        /// </summary>
        internal static string Presentation_MainPresenter_BackupDatabase_sql_backup {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_BackupDatabase_sql_backup", resourceCulture);
            }
        }

        /// <summary>
        ///   Kopia bazy danych
        /// </summary>
        internal static string Presentation_MainPresenter_BackupDatabase_backup_database {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_BackupDatabase_backup_database", resourceCulture);
            }
        }

        /// <summary>
        ///   Aktualizacja programu została przerwana.
        /// </summary>
        internal static string Presentation_MainPresenter_UpdateProgramCanceled {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_UpdateProgramCanceled", resourceCulture);
            }
        }

        /// <summary>
        ///   Aktualizacja programu
        /// </summary>
        internal static string Presentation_MainPresenter_UpdateProgramTitle {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_UpdateProgramTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Zamknij inne programy, które mogą używać plików programu, i spróbuj ponownie.
        /// </summary>
        internal static string Presentation_MainPresenter_ShowProgramUpdateError_close_closable_programs {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_ShowProgramUpdateError_close_closable_programs", resourceCulture);
            }
        }

        /// <summary>
        ///   Szczegóły błędu: 
        /// </summary>
        internal static string Presentation_MainPresenter_ShowProgramUpdateError_error_detail {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_ShowProgramUpdateError_error_detail", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się pobrać aktualizacji programu.
        /// </summary>
        internal static string Presentation_MainPresenter_ShowProgramUpdateError_download_error {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_ShowProgramUpdateError_download_error", resourceCulture);
            }
        }

        /// <summary>
        ///    - wersja demonstracyjna
        /// </summary>
        internal static string Presentation_MainPresenter_SetLicenceMenuItems_demo_mode {
            get {
                return ResourceManager.GetString("Presentation_MainPresenter_SetLicenceMenuItems_demo_mode", resourceCulture);
            }
        }
    }
}
