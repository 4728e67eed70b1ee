namespace eDeklaracje.Presentation {
    
    
    /// <summary>
    ///   Teksty podglądu deklaracji.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eDeklaracje.Presentation.Messages", typeof(Messages).Assembly);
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
        ///   Potwierdzenie
        /// </summary>
        internal static string CONFIRMATION_TITLE {
            get {
                return ResourceManager.GetString("CONFIRMATION_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Deklaracja została zapisana.
        /// </summary>
        internal static string SAVE_SUCCESS {
            get {
                return ResourceManager.GetString("SAVE_SUCCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się zapisać deklaracji.
        /// </summary>
        internal static string SAVE_ERROR {
            get {
                return ResourceManager.GetString("SAVE_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Deklaracja zawiera błędy: {0} Czy mimo to zapisać deklarację?
        /// </summary>
        internal static string VALIDATION_RESULT_COUNT_MESSAGE {
            get {
                return ResourceManager.GetString("VALIDATION_RESULT_COUNT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Brak licencji na ten typ deklaracji.
        /// </summary>
        internal static string NO_LICENSE_FOR_TYPE {
            get {
                return ResourceManager.GetString("NO_LICENSE_FOR_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Brak danych do zapisania.
        /// </summary>
        internal static string NO_DATA_TO_SAVE {
            get {
                return ResourceManager.GetString("NO_DATA_TO_SAVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Deklaracja nie może być edytowana.
        /// </summary>
        internal static string NON_EDITABLE {
            get {
                return ResourceManager.GetString("NON_EDITABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Deklaracja może być edytowana.
        /// </summary>
        internal static string EDITABLE {
            get {
                return ResourceManager.GetString("EDITABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Importowany plik zawiera deklarację typu 
        /// </summary>
        internal static string IMPORT_WRONG_TYPE_1 {
            get {
                return ResourceManager.GetString("IMPORT_WRONG_TYPE_1", resourceCulture);
            }
        }

        /// <summary>
        ///   , a edytowana deklaracja jest typu 
        /// </summary>
        internal static string IMPORT_WRONG_TYPE_2 {
            get {
                return ResourceManager.GetString("IMPORT_WRONG_TYPE_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się zaimportować pliku.
        /// </summary>
        internal static string IMPORT_FAILED {
            get {
                return ResourceManager.GetString("IMPORT_FAILED", resourceCulture);
            }
        }

        /// <summary>
        ///   Błąd
        /// </summary>
        internal static string ERROR_TITLE {
            get {
                return ResourceManager.GetString("ERROR_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Błąd
        /// </summary>
        internal static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
    }
}
