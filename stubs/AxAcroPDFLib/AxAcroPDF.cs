// Stand-in for AxAcroPDFLib.AxAcroPDF, the Windows Forms wrapper of Adobe Reader's ActiveX PDF
// control (a host program that can't be had here). It is a plain control with the members the
// program calls: it takes the file to show and names it in its area; it shows no PDF pages.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        private string src;

        /// <summary>The state of the ActiveX control kept in the form's resources; kept, not used.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>Takes the PDF file to show.</summary>
        public bool LoadFile(string fileName)
        {
            src = fileName;
            Invalidate();
            return true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (src != null)
                TextRenderer.DrawText(e.Graphics, src, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
