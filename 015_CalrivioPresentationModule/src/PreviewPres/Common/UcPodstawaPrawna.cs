/*
 * Five captioned text boxes, one for each part of a legal reference from the basis down to the
 * letter, each read and written through its own string property.
 */
using System.Windows.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    /// <summary>
    /// Edytor podstawy prawnej pozycji informacji o podatku: podstawa, artykuł, ustęp, punkt, litera.
    /// </summary>
    public class UcPodstawaPrawna : UserControl
    {
        private readonly TextBox txtPodstawaPrawna = new TextBox();
        private readonly TextBox txtArt = new TextBox();
        private readonly TextBox txtUst = new TextBox();
        private readonly TextBox txtPkt = new TextBox();
        private readonly TextBox txtLit = new TextBox();

        public UcPodstawaPrawna()
        {
            // Captions go in the left column and boxes in the right; the row numbers passed to
            // AddRow fix the top-to-bottom order.
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };
            AddRow(layout, "Podstawa prawna", txtPodstawaPrawna, 0);
            AddRow(layout, "Art.", txtArt, 1);
            AddRow(layout, "Ust.", txtUst, 2);
            AddRow(layout, "Pkt", txtPkt, 3);
            AddRow(layout, "Lit.", txtLit, 4);
            Controls.Add(layout);
            Size = new System.Drawing.Size(300, 140);
        }

        private static void AddRow(TableLayoutPanel layout, string label, TextBox box, int row)
        {
            // Fill makes each box stretch across its cell in the second column.
            box.Dock = DockStyle.Fill;
            layout.Controls.Add(new Label { Text = label, AutoSize = true }, 0, row);
            layout.Controls.Add(box, 1, row);
        }

        public string PodstawaPrawna
        {
            get { return txtPodstawaPrawna.Text; }
            // Null is stored as an empty string, so reading back after assigning null gives an
            // empty string, not null; the other four setters do the same.
            set { txtPodstawaPrawna.Text = value ?? string.Empty; }
        }

        public string Art
        {
            get { return txtArt.Text; }
            set { txtArt.Text = value ?? string.Empty; }
        }

        public string Ust
        {
            get { return txtUst.Text; }
            set { txtUst.Text = value ?? string.Empty; }
        }

        public string Pkt
        {
            get { return txtPkt.Text; }
            set { txtPkt.Text = value ?? string.Empty; }
        }

        public string Lit
        {
            get { return txtLit.Text; }
            set { txtLit.Text = value ?? string.Empty; }
        }
    }
}
