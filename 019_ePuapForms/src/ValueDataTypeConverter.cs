using System;
using System.Globalization;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Forms
{
    /// <summary>
    /// Converts the text values of a form's fields to the types of the document. An empty value
    /// gives the default; a value that does not convert is reported with the field's name.
    /// </summary>
    internal sealed class ValueDataTypeConverter
    {
        private static readonly string[] DateFormats = { "yyyy-MM-dd", "dd.MM.yyyy", "dd-MM-yyyy", "yyyy-MM-ddTHH:mm:ss" };

        private readonly ITaxDeclarationFormType formType;

        public ValueDataTypeConverter(ITaxDeclarationFormType formType)
        {
            this.formType = formType;
        }

        public T Convert<T>(string key, string value)
        {
            return Convert<T>(key, value, default(T));
        }

        public T Convert<T>(string key, string value, T defaultValue)
        {
            if (String.IsNullOrWhiteSpace(value))
                return defaultValue;

            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                if (type == typeof(String))
                    return (T)(object)value;
                if (type == typeof(DateTime))
                    return (T)(object)DateTime.ParseExact(value.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
                // Both a comma and a dot are taken as the decimal separator.
                return (T)System.Convert.ChangeType(value.Trim().Replace(',', '.'), type, CultureInfo.InvariantCulture);
            }
            catch (Exception exception) when (exception is FormatException || exception is OverflowException)
            {
                TaxDeclarationField field = formType.Fields.FirstOrDefault(f => f.Name == key);
                throw new FormatException(String.Format("Pole \"{0}\" ma niepoprawną wartość: {1}", field != null ? field.DisplayName : key, value), exception);
            }
        }
    }
}
