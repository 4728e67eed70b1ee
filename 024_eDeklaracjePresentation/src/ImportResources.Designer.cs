namespace eDeklaracje.Presentation {
    
    
    /// <summary>
    ///   Teksty importu deklaracji.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ImportResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ImportResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eDeklaracje.Presentation.ImportResources", typeof(ImportResources).Assembly);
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
        ///   Trwa import deklaracji...
        /// </summary>
        internal static string IMPORT_PROGRESS_ON_START {
            get {
                return ResourceManager.GetString("IMPORT_PROGRESS_ON_START", resourceCulture);
            }
        }

        /// <summary>
        ///   Import: {0} ({1} z {2})
        /// </summary>
        internal static string IMPORT_PROGRESS_FORMAT {
            get {
                return ResourceManager.GetString("IMPORT_PROGRESS_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Import deklaracji
        /// </summary>
        internal static string IMPORT_PROGRESS_TEXT {
            get {
                return ResourceManager.GetString("IMPORT_PROGRESS_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Import deklaracji został przerwany.
        /// </summary>
        internal static string IMPORT_CANCEL_MESSAGE {
            get {
                return ResourceManager.GetString("IMPORT_CANCEL_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Ustawiono wartości domyślne pól: 
        /// </summary>
        internal static string IMPORT_SUCCESS_DEFAULT_VALUES_SET {
            get {
                return ResourceManager.GetString("IMPORT_SUCCESS_DEFAULT_VALUES_SET", resourceCulture);
            }
        }

        /// <summary>
        ///   Użyto wartości domyślnych pól: 
        /// </summary>
        internal static string IMPORT_SUCCESS_DEFAULT_VALUES_USED {
            get {
                return ResourceManager.GetString("IMPORT_SUCCESS_DEFAULT_VALUES_USED", resourceCulture);
            }
        }

        /// <summary>
        ///   .
        /// </summary>
        internal static string IMPORT_SUCCESS_DEFAULT_VALUES_SET_END {
            get {
                return ResourceManager.GetString("IMPORT_SUCCESS_DEFAULT_VALUES_SET_END", resourceCulture);
            }
        }
    }
}
