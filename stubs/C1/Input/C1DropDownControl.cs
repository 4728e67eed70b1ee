// Stand-in for ComponentOne C1Input (C1.Win.C1Input.C1DropDownControl and DropDownForm): a C1TextBox with
// a drop-down button that opens a form (named by DropDownFormClassName) under the box; the form closes
// with CloseDropDown, after which the box raises DropDownClosed and shows its Value again.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// Only None and DropDown exist here; C1's flags also offer UpDown, Modal and Custom buttons.
    /// </summary>
    [Flags]
    public enum DropDownControlButtonFlags { None = 0, DropDown = 1 }

    public class DropDownClosedEventArgs : EventArgs
    {
        public DropDownClosedEventArgs(bool selectionDone) { SelectionDone = selectionDone; }
        public bool SelectionDone { get; }
    }
    public delegate void DropDownClosedEventHandler(object sender, DropDownClosedEventArgs e);

    public class C1DropDownControl : C1TextBox
    {
        private readonly Button dropDownButton;
        private DropDownForm dropDownForm;
        private string dropDownFormClassName;
        private DropDownControlButtonFlags visibleButtons = DropDownControlButtonFlags.DropDown;

        public C1DropDownControl()
        {
            dropDownButton = new Button { Dock = DockStyle.Right, Width = 17, Text = "▾", TabStop = false, FlatStyle = FlatStyle.Flat, Cursor = Cursors.Default };
            dropDownButton.FlatAppearance.BorderSize = 0;
            dropDownButton.Click += (s, e) => { if (DroppedDown) CloseDropDown(); else OpenDropDown(); };
            Controls.Add(dropDownButton);
        }

        public event EventHandler DropDownOpened;
        public event DropDownClosedEventHandler DropDownClosed;

        public object DataSource { get; set; }

        public DropDownControlButtonFlags VisibleButtons
        {
            get { return visibleButtons; }
            set { visibleButtons = value; dropDownButton.Visible = (value & DropDownControlButtonFlags.DropDown) != 0; }
        }

        /// <summary>Full name of the DropDownForm class shown as this box's drop-down; setting it creates the form.</summary>
        public string DropDownFormClassName
        {
            get { return dropDownFormClassName; }
            set
            {
                dropDownFormClassName = value;
                if (dropDownForm != null) { dropDownForm.Dispose(); dropDownForm = null; }
                if (string.IsNullOrEmpty(value)) return;
                var type = GetType().Assembly.GetType(value)
                    ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(value)).FirstOrDefault(t => t != null);
                if (type == null) throw new ArgumentException("Drop-down form class not found: " + value);
                dropDownForm = (DropDownForm)Activator.CreateInstance(type);
                dropDownForm.OwnerControl = this;
            }
        }

        [Browsable(false)]
        public DropDownForm DropDownForm => dropDownForm;

        [Browsable(false)]
        public bool DroppedDown => dropDownForm != null && dropDownForm.Visible;

        public void OpenDropDown()
        {
            if (dropDownForm == null || dropDownForm.Visible) return;
            var below = PointToScreen(new Point(0, Height));
            dropDownForm.Location = below;
            OnDropDownOpened(EventArgs.Empty);
            dropDownForm.Show(FindForm());
            dropDownForm.Location = below;
        }

        public void CloseDropDown()
        {
            dropDownForm?.CloseDropDown(true);
        }

        internal void DropDownFormClosed(bool selectionDone)
        {
            OnDropDownClosed(new DropDownClosedEventArgs(selectionDone));
            ShowValue();
            if (CanFocus) Focus();
        }

        protected virtual void OnDropDownOpened(EventArgs e) => DropDownOpened?.Invoke(this, e);
        protected virtual void OnDropDownClosed(DropDownClosedEventArgs e) => DropDownClosed?.Invoke(this, e);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt)) && dropDownForm != null)
            {
                if (DroppedDown) CloseDropDown(); else OpenDropDown();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDownForm != null) { dropDownForm.Dispose(); dropDownForm = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>The form shown under a C1DropDownControl. CloseDropDown hides it and tells the owner.</summary>
    public class DropDownForm : Form
    {
        public DropDownForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
        }

        [Browsable(false)]
        public C1DropDownControl OwnerControl { get; internal set; }

        public void CloseDropDown()
        {
            CloseDropDown(true);
        }

        public void CloseDropDown(bool doneSelection)
        {
            if (!Visible) return;
            Hide();
            OwnerControl?.DropDownFormClosed(doneSelection);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter))
            {
                CloseDropDown(e.KeyCode == Keys.Enter);
                e.Handled = true;
            }
        }
    }
}
