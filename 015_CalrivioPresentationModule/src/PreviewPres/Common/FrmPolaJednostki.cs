/*
 * Base dialog for one unit's data: subclass constructors call the protected Add helpers, each
 * appending a caption and an input as a new row of a two-column table, and expose the inputs
 * through properties. OK and Anuluj sit in a bottom strip bound to Enter and Escape, and
 * EditEnabled then switches the filled table between editing and viewing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    /// <summary>
    /// Okno danych jednej jednostki w tabelach sprawozdania skonsolidowanego: pola z etykietami, OK i
    /// Anuluj; z EditEnabled = false tylko podgląd.
    /// </summary>
    public class FrmPolaJednostki : Form
    {
        private readonly TableLayoutPanel layout = new TableLayoutPanel();
        private readonly Button btnOK = new Button();
        private bool editEnabled = true;

        public FrmPolaJednostki(string title)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            layout.ColumnCount = 2;
            layout.AutoSize = true;
            layout.Dock = DockStyle.Top;
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            var btnCancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            // Right-to-left flow puts the first-added Anuluj at the right edge, with OK to its
            // left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.Add(layout);
            Controls.Add(buttons);
        }

        public bool EditEnabled
        {
            get { return editEnabled; }
            // Touches only controls already in the table, so it must be set after the subclass
            // constructor has added its fields; captions stay enabled so the data stays readable,
            // and hiding OK leaves Anuluj as the only button.
            set
            {
                editEnabled = value;
                foreach (Control c in layout.Controls)
                {
                    if (!(c is Label))
                        c.Enabled = value;
                }
                btnOK.Visible = value;
            }
        }

        private T Add<T>(string label, T control) where T : Control
        {
            // Post-increment yields the current row count as the new row's index and grows the
            // table, so the first call fills row 0 and leaves RowCount at 1.
            int row = layout.RowCount++;
            layout.Controls.Add(new Label { Text = label, AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, 0, row);
            control.Width = 400;
            layout.Controls.Add(control, 1, row);
            return control;
        }

        protected TextBox AddText(string label, bool multiline)
        {
            return Add(label, new TextBox { Multiline = multiline, Height = multiline ? 60 : 20, ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None });
        }

        protected DateTimePicker AddDate(string label, bool optional)
        {
            return Add(label, new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = optional });
        }

        protected NumericUpDown AddDecimal(string label)
        {
            // The 0–100 range with two decimals fits a percentage; assigning a Value outside it
            // throws.
            return Add(label, new NumericUpDown { DecimalPlaces = 2, Maximum = 100, Minimum = 0 });
        }

        protected CheckBox AddCheck(string label)
        {
            return Add(label, new CheckBox());
        }

        protected static DateTime? GetDate(DateTimePicker picker)
        {
            // Null only for an optional picker left unchecked; otherwise the picked date with its
            // time cut off.
            return picker.ShowCheckBox && !picker.Checked ? (DateTime?)null : picker.Value.Date;
        }

        protected static void SetDate(DateTimePicker picker, DateTime? value)
        {
            if (picker.ShowCheckBox)
                picker.Checked = value.HasValue;
            // A date outside MinDate–MaxDate is skipped and the old value stays, instead of the
            // Value setter throwing; null also leaves the value as it was.
            if (value.HasValue && value.Value >= picker.MinDate && value.Value <= picker.MaxDate)
                picker.Value = value.Value;
        }
    }
}
