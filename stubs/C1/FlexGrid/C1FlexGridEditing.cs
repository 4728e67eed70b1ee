// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid.C1FlexGrid): cell editing. The grid places a
// text box (or a drop-down list for a ComboList column, or the control given as Editor) over the cell;
// Enter, Tab or leaving the editor stores its value, Escape drops it. Events follow C1's order:
// BeforeEdit, StartEdit, SetupEditor, KeyDownEdit, ValidateEdit, LeaveEdit, AfterEdit.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid
    {
        /// <summary>
        /// StartEditing raises BeforeEdit and StartEdit, either of which may cancel or set Editor.
        /// It then picks the control: the one set in those events, else the column's Editor, else a
        /// reused drop-down list for a ComboList, else a reused borderless text box. It loads the
        /// cell value into that control, moves it over the cell and hooks KeyDown and Leave.
        /// FinishEditing reads the value back and stores it unless cancelled, then unhooks the
        /// handlers. It returns a borrowed control to its old parent, bounds and visibility.
        /// editRow and editCol hold the edited cell while editor is set. The finishing flag makes a
        /// nested FinishEditing call return true at once.
        /// </summary>
        private Control editor;
        private Control pendingEditor;
        private Control editorOldParent;
        private Rectangle editorOldBounds;
        private bool editorOldVisible;
        private int editRow = -1, editCol = -1;
        private bool finishing;
        private TextBox textEditor;
        private ComboBox comboEditor;

        /// <summary>
        /// The control editing the current cell. Set during BeforeEdit or StartEdit it replaces the
        /// editor the grid would use for this edit.
        /// </summary>
        public Control Editor
        {
            get { return editor ?? pendingEditor; }
            set { pendingEditor = value; }
        }

        internal bool CanEdit(int row, int col)
        {
            return AllowEditing && row >= rows.Fixed && col >= cols.Fixed && row < rows.Count && col < cols.Count
                && cols[col].AllowEditing && rows[row].AllowEditing && !rows[row].IsNode;
        }

        public bool StartEditing()
        {
            return StartEditing(Row, Col);
        }

        public bool StartEditing(int row, int col)
        {
            if (editor != null && !FinishEditing(false)) return false;
            if (row < 0 || col < 0 || row >= rows.Count || col >= cols.Count || !CanEdit(row, col)) return false;
            if (Row != row || Col != col) Select(row, col);
            var args = new RowColEventArgs(row, col);
            pendingEditor = null;
            OnBeforeEdit(args);
            if (args.Cancel) { pendingEditor = null; return false; }
            OnStartEdit(args);
            if (args.Cancel) { pendingEditor = null; return false; }

            Control ed = pendingEditor ?? cols[col].Editor;
            pendingEditor = null;
            object value = GetData(row, col);
            if (ed == null)
            {
                if (!string.IsNullOrEmpty(cols[col].ComboList))
                {
                    if (comboEditor == null) comboEditor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    comboEditor.Items.Clear();
                    comboEditor.Items.AddRange(cols[col].ComboList.Split('|'));
                    comboEditor.SelectedItem = Convert.ToString(value);
                    ed = comboEditor;
                }
                else
                {
                    if (textEditor == null) textEditor = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None };
                    textEditor.Text = GetDataDisplay(row, col);
                    textEditor.SelectAll();
                    ed = textEditor;
                }
            }
            else if (ed is IC1EmbeddedEditor embedded)
                embedded.C1EditorInitialize(value, null);
            else
            {
                var valueProp = ed.GetType().GetProperty("Value");
                if (valueProp != null && valueProp.CanWrite)
                    try { valueProp.SetValue(ed, value, null); } catch { ed.Text = GetDataDisplay(row, col); }
                else
                    ed.Text = GetDataDisplay(row, col);
            }

            editor = ed;
            editRow = row;
            editCol = col;
            editorOldParent = ed.Parent;
            editorOldBounds = ed.Bounds;
            editorOldVisible = ed.Visible;
            if (ed.Parent != this) Controls.Add(ed);
            var rect = GetCellRect(row, col);
            if (ed is IC1EmbeddedEditor emb) emb.C1EditorUpdateBounds(rect);
            else ed.Bounds = rect;
            ed.Visible = true;
            ed.BringToFront();
            ed.KeyDown += Editor_KeyDown;
            ed.Leave += Editor_Leave;
            OnSetupEditor(args);
            ed.Focus();
            return true;
        }

        public bool FinishEditing()
        {
            return FinishEditing(false);
        }

        /// <summary>Stores the editor's value (unless cancel) and closes the editor. False when the value was refused.</summary>
        public bool FinishEditing(bool cancel)
        {
            if (editor == null || finishing) return true;
            finishing = true;
            try
            {
                var ed = editor;
                var args = new RowColEventArgs(editRow, editCol);
                if (!cancel)
                {
                    if (ed is IC1EmbeddedEditor embedded && !embedded.C1EditorValueIsValid()) return false;
                    OnValidateEdit(args);
                    if (args.Cancel) return false;
                    try
                    {
                        SetData(editRow, editCol, EditorValue(ed));
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException || ex.InnerException is FormatException)
                    {
                        // A value that does not fit the column's type leaves the cell as it was.
                    }
                }
                ed.KeyDown -= Editor_KeyDown;
                ed.Leave -= Editor_Leave;
                editor = null;
                bool hadFocus = ed.ContainsFocus;
                ed.Visible = false;
                if (editorOldParent != this)
                {
                    Controls.Remove(ed);
                    if (editorOldParent != null)
                    {
                        editorOldParent.Controls.Add(ed);
                        ed.Bounds = editorOldBounds;
                        ed.Visible = editorOldVisible;
                    }
                }
                if (hadFocus) Focus();
                OnLeaveEdit(args);
                OnAfterEdit(args);
                InvalidateCellAt(args.Row, args.Col);
                return true;
            }
            finally
            {
                finishing = false;
            }
        }

        private object EditorValue(Control ed)
        {
            if (ed == textEditor) return textEditor.Text;
            if (ed == comboEditor) return comboEditor.SelectedItem;
            if (ed is IC1EmbeddedEditor embedded) return embedded.C1EditorGetValue();
            var updater = ed.GetType().GetMethod("UpdateValueWithCurrentText", Type.EmptyTypes);
            if (updater != null) try { updater.Invoke(ed, null); } catch (TargetInvocationException) { }
            var isNull = ed.GetType().GetProperty("ValueIsDbNull");
            if (isNull != null && isNull.PropertyType == typeof(bool) && (bool)isNull.GetValue(ed, null)) return null;
            var valueProp = ed.GetType().GetProperty("Value");
            return valueProp != null ? valueProp.GetValue(ed, null) : ed.Text;
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            var ke = new KeyEditEventArgs(editRow, editCol, e.KeyData);
            OnKeyDownEdit(ke);
            if (ke.Handled) { e.Handled = true; return; }
            if (editor is IC1EmbeddedEditor embedded && embedded.C1EditorKeyDownFinishEdit(e))
            {
                FinishEditing(false);
                e.Handled = true;
            }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            if (editor != null && !editor.ContainsFocus) FinishEditing(false);
        }

        private void ToggleCheck(int row, int col)
        {
            var args = new RowColEventArgs(row, col);
            OnBeforeEdit(args);
            if (args.Cancel) return;
            object v = GetData(row, col);
            SetData(row, col, !(v is bool && (bool)v));
            OnAfterEdit(args);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            if (editor != null) FinishEditing(false);
            base.OnScroll(e);
        }
    }
}
