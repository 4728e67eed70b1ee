namespace Infra.Formy.Properties {
    /// <summary>
    ///   Images of the Infra.Formy sort-column controls (the dialog's buttons and the sort direction
    ///   marks). The images are absent: each is a blank 16x16 placeholder.
    /// </summary>
    internal class Resources {
        
        internal Resources() {
        }

        internal static System.Drawing.Bitmap Anuluj {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static System.Drawing.Bitmap GridDolFragment {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static System.Drawing.Bitmap GridGoraFragment {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static System.Drawing.Bitmap OK {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static System.Drawing.Bitmap Zanikanie {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }
    }
}
