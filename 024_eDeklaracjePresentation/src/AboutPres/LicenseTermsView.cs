using System;
using System.IO;
using System.Windows.Forms;

namespace eDeklaracje.Presentation.AboutPres
{
    /// <summary>
    /// Warunki licencji z pliku RTF (albo tekstowego).
    /// </summary>
    public class LicenseTermsView : Form, ILicenseTermsView
    {
        private RichTextBox rtbTerms;

        public LicenseTermsView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = "Warunki licencji";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(600, 450);
            rtbTerms = new RichTextBox { Name = "rtbTerms", Dock = DockStyle.Fill, ReadOnly = true };
            Controls.Add(rtbTerms);
            Load += LicenseTermsView_Load;
        }

        public string LicenseFileName { get; set; }

        public new DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }

        private void LicenseTermsView_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(LicenseFileName) || !File.Exists(LicenseFileName))
            {
                rtbTerms.Text = "Nie znaleziono pliku z warunkami licencji.";
                return;
            }
            if (LicenseFileName.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
                rtbTerms.LoadFile(LicenseFileName, RichTextBoxStreamType.RichText);
            else
                rtbTerms.Text = File.ReadAllText(LicenseFileName);
        }
    }
}
