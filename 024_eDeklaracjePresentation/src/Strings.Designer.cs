namespace eDeklaracje.Presentation {
    
    
    /// <summary>
    ///   Teksty okien kopii bazy danych i certyfikatu.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eDeklaracje.Presentation.Strings", typeof(Strings).Assembly);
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
        ///   Kopia bazy danych
        /// </summary>
        internal static string BackupDatabaseMBT {
            get {
                return ResourceManager.GetString("BackupDatabaseMBT", resourceCulture);
            }
        }

        /// <summary>
        ///   Kopia bazy danych została wykonana.
        /// </summary>
        internal static string BackupSuccesfulyFinished {
            get {
                return ResourceManager.GetString("BackupSuccesfulyFinished", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się utworzyć folderu.
        /// </summary>
        internal static string CannotCreateDirecoty {
            get {
                return ResourceManager.GetString("CannotCreateDirecoty", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się wykonać kopii bazy danych.
        /// </summary>
        internal static string CouldNotBackupTheDatabase {
            get {
                return ResourceManager.GetString("CouldNotBackupTheDatabase", resourceCulture);
            }
        }

        /// <summary>
        ///   Ścieżka folderu jest nieprawidłowa.
        /// </summary>
        internal static string InvalidDirectoryPathName {
            get {
                return ResourceManager.GetString("InvalidDirectoryPathName", resourceCulture);
            }
        }

        /// <summary>
        ///   Folder docelowy nie istnieje. Czy go utworzyć?
        /// </summary>
        internal static string TargetDirectoryDoesNotExistsWantCreateIt {
            get {
                return ResourceManager.GetString("TargetDirectoryDoesNotExistsWantCreateIt", resourceCulture);
            }
        }

        /// <summary>
        ///   Podaj folder docelowy.
        /// </summary>
        internal static string TargetDirectoryNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("TargetDirectoryNameCannotBeEmpty", resourceCulture);
            }
        }

        /// <summary>
        ///   Wybór certyfikatu
        /// </summary>
        internal static string ChoseDigitalSignature {
            get {
                return ResourceManager.GetString("ChoseDigitalSignature", resourceCulture);
            }
        }

        /// <summary>
        ///   Wybierz certyfikat do złożenia podpisu.
        /// </summary>
        internal static string ClickOKToSearchForDigitalCertificate {
            get {
                return ResourceManager.GetString("ClickOKToSearchForDigitalCertificate", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie wybrano certyfikatu.
        /// </summary>
        internal static string YouHaveNotSelectedCertificate {
            get {
                return ResourceManager.GetString("YouHaveNotSelectedCertificate", resourceCulture);
            }
        }

        /// <summary>
        ///   Weryfikacja
        /// </summary>
        internal static string ValidationMBT {
            get {
                return ResourceManager.GetString("ValidationMBT", resourceCulture);
            }
        }

        /// <summary>
        ///   Weryfikacja certyfikatu
        /// </summary>
        internal static string ValidationMessageMBT {
            get {
                return ResourceManager.GetString("ValidationMessageMBT", resourceCulture);
            }
        }

        /// <summary>
        ///   Certyfikat jest nieważny w dniu dzisiejszym. Czy mimo to go użyć?
        /// </summary>
        internal static string WrongCertificateDate {
            get {
                return ResourceManager.GetString("WrongCertificateDate", resourceCulture);
            }
        }
    }
}
