/*
 * Wraps the Acrobat PDF ActiveX control, swallowing any access violation raised while its window
 * procedure handles a message.
 */
namespace ePuap.Presentation.Module.TaxDeclarationPreviewPres
{
    using System;
    using System.Windows.Forms;
    using AxAcroPDFLib;

    public class AxAcroPDFMod :
        AxAcroPDF
    {
        public AxAcroPDFMod()
            : base()
        {
        }

        protected override void WndProc(ref Message m)
        {
            try
            { 
                base.WndProc(ref m);
            }
            catch (AccessViolationException)
            { 
            } 
        }       
    }
}
