namespace Infra.Formy.Properties {
    /// <summary>
    ///   Strongly typed resources of the Infra.Formy sort-column controls (images of the buttons and
    ///   of the sort direction marks; blank placeholders). The .resx beside this file embeds them
    ///   as Infra.Formy.Properties.Resources.resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Infra.Formy.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Blank placeholder image (System.Drawing.Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Anuluj {
            get {
                object obj = ResourceManager.GetObject("Anuluj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Blank placeholder image (System.Drawing.Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap GridDolFragment {
            get {
                object obj = ResourceManager.GetObject("GridDolFragment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Blank placeholder image (System.Drawing.Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap GridGoraFragment {
            get {
                object obj = ResourceManager.GetObject("GridGoraFragment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Blank placeholder image (System.Drawing.Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap OK {
            get {
                object obj = ResourceManager.GetObject("OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Blank placeholder image (System.Drawing.Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Zanikanie {
            get {
                object obj = ResourceManager.GetObject("Zanikanie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
