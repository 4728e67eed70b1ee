// Stand-in for ComponentOne C1Input (C1.Win.C1Input.C1TextBox): a WinForms TextBox with a typed Value.
// The text is parsed into DataType (when the box is validated or UpdateValueWithCurrentText is called)
// and a new Value is shown formatted with CustomFormat, or by the Formatting event with UseEvent.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum FormatTypeEnum { DefaultFormat, CustomFormat, UseEvent, GeneralNumber, StandardNumber }

    public enum InitialSelectionEnum { SelectAll, CaretAtStart, CaretAtEnd }

    public class ErrorInfo
    {
        public string ErrorMessage { get; set; } = string.Empty;
        public string ErrorMessageCaption { get; set; } = string.Empty;
        public bool ShowErrorMessage { get; set; } = true;
    }

    public class FormatInfo
    {
        public FormatTypeEnum FormatType { get; set; }
        public string CustomFormat { get; set; } = string.Empty;
    }

    public class FormatEventArgs : EventArgs
    {
        public FormatEventArgs(object value, string text) { Value = value; Text = text; }
        public object Value { get; }
        public string Text { get; set; }
    }
    public delegate void FormatEventHandler(object sender, FormatEventArgs e);

    public class C1TextBox : TextBox, ISupportInitialize
    {
        private object value;
        private Type dataType = typeof(string);

        public C1TextBox()
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }

        public event EventHandler ValueChanged;
        public event FormatEventHandler Formatting;

        public ErrorInfo ErrorInfo { get; } = new ErrorInfo();
        public FormatInfo DisplayFormat { get; }
        /// <summary>
        /// EditFormat is kept but never read here, so the box shows DisplayFormat while editing
        /// too. C1TextBox uses EditFormat while it has focus.
        /// </summary>
        public FormatInfo EditFormat { get; }

        /// <summary>When true, typing does not change Value; UpdateValueWithCurrentText copies the text over.</summary>
        public bool TextDetached { get; set; }

        public bool EmptyAsNull { get; set; }

        public string NullText { get; set; }

        /// <summary>
        /// InitialSelection is only stored here; C1TextBox applies it when the box gets focus.
        /// </summary>
        public InitialSelectionEnum InitialSelection { get; set; }

        public Type DataType
        {
            get { return dataType; }
            set { dataType = value ?? typeof(string); }
        }

        public FormatTypeEnum FormatType
        {
            get { return DisplayFormat.FormatType; }
            set { DisplayFormat.FormatType = value; EditFormat.FormatType = value; }
        }

        public string CustomFormat
        {
            get { return DisplayFormat.CustomFormat; }
            set { DisplayFormat.CustomFormat = value; EditFormat.CustomFormat = value; ShowValue(); }
        }

        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                if (value == DBNull.Value) value = null;
                bool changed = !Equals(this.value, value);
                this.value = value;
                // With TextDetached the text stays as typed.
                if (!TextDetached) ShowValue();
                if (changed) OnValueChanged(EventArgs.Empty);
            }
        }

        public bool ValueIsDbNull
        {
            get { return value == null; }
            set { if (value) Value = null; }
        }

        /// <summary>Parses the text into DataType and makes it the Value. Text that does not parse leaves Value unchanged.</summary>
        public void UpdateValueWithCurrentText()
        {
            object parsed;
            if (!TryParse(Text, out parsed))
            {
                if (ErrorInfo.ShowErrorMessage)
                    MessageBox.Show(this, ErrorInfo.ErrorMessage, ErrorInfo.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool changed = !Equals(value, parsed);
            value = parsed;
            if (changed) OnValueChanged(EventArgs.Empty);
        }

        private bool TryParse(string text, out object parsed)
        {
            parsed = null;
            if (string.IsNullOrEmpty(text) || (NullText != null && text == NullText))
            {
                if (EmptyAsNull || dataType != typeof(string)) return true;
                parsed = text ?? string.Empty;
                return true;
            }
            var target = Nullable.GetUnderlyingType(dataType) ?? dataType;
            if (target == typeof(string)) { parsed = text; return true; }
            try
            {
                var culture = CultureInfo.CurrentCulture;
                if (target == typeof(decimal) || target == typeof(double) || target == typeof(float))
                {
                    // Grouping separators as shown by the "N" formats are accepted back.
                    decimal d;
                    if (!decimal.TryParse(text.Trim(), NumberStyles.Number, culture, out d)) return false;
                    parsed = Convert.ChangeType(d, target, culture);
                    return true;
                }
                parsed = TypeDescriptor.GetConverter(target).ConvertFromString(null, culture, text.Trim());
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex.InnerException is FormatException || ex is NotSupportedException || ex is OverflowException)
            {
                return false;
            }
        }

        /// <summary>Shows the value in the text: formatted, through Formatting, or as NullText.</summary>
        protected void ShowValue()
        {
            string text;
            // GeneralNumber and StandardNumber get no number format here and show as
            // Convert.ToString gives them, unlike C1TextBox.
            if (value == null)
                text = NullText ?? string.Empty;
            else if (DisplayFormat.FormatType == FormatTypeEnum.UseEvent)
            {
                var e = new FormatEventArgs(value, Convert.ToString(value, CultureInfo.CurrentCulture));
                OnFormatting(e);
                text = e.Text;
            }
            else if (value is IFormattable f && !string.IsNullOrEmpty(CustomFormat) && DisplayFormat.FormatType == FormatTypeEnum.CustomFormat)
                text = f.ToString(CustomFormat, CultureInfo.CurrentCulture);
            else
                text = Convert.ToString(value, CultureInfo.CurrentCulture);
            Text = text;
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        protected virtual void OnFormatting(FormatEventArgs e)
        {
            Formatting?.Invoke(this, e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!TextDetached && !ReadOnly)
            {
                UpdateValueWithCurrentText();
                ShowValue();
            }
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
