/*
 * Hosts a designer-built form holding one InfraFlexGrid, built in the constructor through
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace eDeklaracje.Common.Controls.InfraFlexGrid
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
