// Stand-in for System.Security.Cryptography.X509Certificates.X509Certificate2UI.SelectFromCollection and
// DisplayCertificate, Windows' certificate selection and certificate dialogs (cryptui), which Mono's System.Security
// does not implement (it throws NotImplementedException). SelectFromCollection: a plain modal dialog over the given
// collection with the given title and message: one row a certificate (subject, issuer, valid to), OK and Cancel; it
// returns the chosen certificate, or an empty collection on Cancel. DisplayCertificate: a plain modal dialog with the
// certificate's subject, issuer, serial number, validity and thumbprint. The projects that call it compile this file in (<Compile Include=... Link=...>): a type of
// the project's own source is taken before the framework's, with warning CS0436 only (silenced in
// Directory.Build.props).
using System.Drawing;
using System.Windows.Forms;

namespace System.Security.Cryptography.X509Certificates
{
    internal static class X509Certificate2UI
    {
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title,
            string message, X509SelectionFlag selectionFlag, IntPtr hwndParent)
        {
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false,
                MultiSelect = selectionFlag == X509SelectionFlag.MultiSelection };
            list.Columns.Add("Wystawiony dla", 220);
            list.Columns.Add("Wystawiony przez", 220);
            list.Columns.Add("Ważny do", 90);
            foreach (X509Certificate2 certificate in certificates)
                list.Items.Add(new ListViewItem(new[] { certificate.GetNameInfo(X509NameType.SimpleName, false),
                    certificate.GetNameInfo(X509NameType.SimpleName, true), certificate.NotAfter.ToShortDateString() }) { Tag = certificate });
            if (list.Items.Count > 0)
                list.Items[0].Selected = true;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            var chosen = new X509Certificate2Collection();
            using (var dialog = new Form { Text = title, Size = new Size(580, 340), StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, AcceptButton = ok, CancelButton = cancel })
            {
                dialog.Controls.AddRange(new Control[] { list, buttons, new Label { Text = message, Dock = DockStyle.Top, Height = 44, Padding = new Padding(6) } });
                list.DoubleClick += (s, e) => dialog.DialogResult = DialogResult.OK;
                if (dialog.ShowDialog(Control.FromHandle(hwndParent)) == DialogResult.OK)
                    foreach (ListViewItem item in list.SelectedItems)
                        chosen.Add((X509Certificate2)item.Tag);
            }
            return chosen;
        }

        public static void DisplayCertificate(X509Certificate2 certificate, IntPtr hwndParent)
        {
            string text = "Wystawiony dla: " + certificate.Subject + Environment.NewLine + "Wystawiony przez: " + certificate.Issuer
                + Environment.NewLine + "Numer seryjny: " + certificate.SerialNumber + Environment.NewLine + "Ważny od " + certificate.NotBefore
                + " do " + certificate.NotAfter + Environment.NewLine + "Odcisk palca: " + certificate.Thumbprint;
            MessageBox.Show(Control.FromHandle(hwndParent), text, "Certyfikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
