namespace eDeklaracje.Common.Properties {
    /// <summary>
    ///   Klasa zasobu o zdefiniowanym typie przeznaczona do wyszukiwania zlokalizowanych zasob贸w itd.
    /// </summary>
    // Klasa ta zostala wygenerowana automatycznie za pomoc艙 klasy StronglyTypedResourceBuilder
    // przez narzedzie takie jak ResGen lub Visual Studio.
    // Aby dodac lub usunac czlonka, nalezy edytowac plik .ResX, a nastepnie ponownie uruchomic narzedzie ResGen
    // z opcja /str lub ponownie utworzyc projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowan채 wersj휌 ResourceManager, u탉ywan채 przez t휌 klas휌.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eDeklaracje.Common.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Zast휌puje bie탉채cy w휌tek CurrentUICulture dla wszystkich przydzia쓾w zasob칩w przy u?yciu tej,
        ///   wyszukuj휌cej zasoby, klasy o ?ci?le okre?lonym typie.
        /// </summary>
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
        ///   Wyszukuje zlokalizowany zas칩b typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CalculationWarning_16x {
            get {
                object obj = ResourceManager.GetObject("CalculationWarning_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zas칩b typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Calculator_16x {
            get {
                object obj = ResourceManager.GetObject("Calculator_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zas칩b typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap calendar {
            get {
                object obj = ResourceManager.GetObject("calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zas칩b typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Filtr {
            get {
                object obj = ResourceManager.GetObject("Filtr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
