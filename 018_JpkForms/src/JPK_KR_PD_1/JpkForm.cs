/*
 * Form for this JPK variant, taking all its behaviour from GenericJpkForm.
 */
using Jpk.Forms.Common;
using System.Windows.Forms;

namespace Jpk.Forms.JPK_KR_PD_1
{
    class JpkForm : GenericJpkForm
    {
        public JpkForm() : base()
        {
        }
    }
}
