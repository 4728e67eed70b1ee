using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres
{
    /// <summary>
    /// Wprowadzenie do sprawozdania finansowego dla wersji formularzy, które nie mają własnego
    /// edytora wprowadzenia: część "Wprowadzenie..." obiektu sprawozdania jest edytowana w siatce
    /// właściwości (pola zagnieżdżone rozwijane). Przy zapisie okres i data sporządzenia trafiają do
    /// nagłówka i do okresu objętego sprawozdaniem, a puste części pozostają nieobecne w dokumencie.
    /// </summary>
    public class UcWprowadzenie : UserControl
    {
        private static readonly HashSet<Type> expandableTypes = new HashSet<Type>();
        private readonly PropertyGrid propertyGrid = new PropertyGrid();
        private object data;
        private PropertyInfo wprowadzenieProperty;

        public UcWprowadzenie()
        {
            propertyGrid.Dock = DockStyle.Fill;
            propertyGrid.ToolbarVisible = false;
            propertyGrid.PropertySort = PropertySort.NoSort;
            Controls.Add(propertyGrid);
        }

        public void SetData(object data, FormServiceBase service)
        {
            this.data = data;
            // The introduction is the part named Wprowadzenie..., or a choice (Item) one of whose
            // elements is the introduction (Wprowadzenie... or InformacjeOgolne...).
            wprowadzenieProperty = data.GetType().GetProperties().FirstOrDefault(p => p.Name.StartsWith("Wprowadzenie", StringComparison.Ordinal))
                ?? data.GetType().GetProperties().FirstOrDefault(p => ElementTypes(p).Any(e => IsWprowadzenie(e.ElementName)));
            if (wprowadzenieProperty == null)
            {
                propertyGrid.SelectedObject = null;
                return;
            }
            object wprowadzenie = wprowadzenieProperty.GetValue(data, null);
            if (wprowadzenie == null)
            {
                XmlElementAttribute element = ElementTypes(wprowadzenieProperty).FirstOrDefault(e => IsWprowadzenie(e.ElementName));
                wprowadzenie = Activator.CreateInstance(element != null && element.Type != null ? element.Type : wprowadzenieProperty.PropertyType);
                wprowadzenieProperty.SetValue(data, wprowadzenie, null);
            }
            FillEmptyParts(wprowadzenie);
            propertyGrid.SelectedObject = wprowadzenie;
        }

        private static IEnumerable<XmlElementAttribute> ElementTypes(PropertyInfo property)
        {
            return property.GetCustomAttributes(typeof(XmlElementAttribute), false).Cast<XmlElementAttribute>();
        }

        private static bool IsWprowadzenie(string elementName)
        {
            return elementName != null && (elementName.StartsWith("Wprowadzenie", StringComparison.Ordinal) || elementName.StartsWith("InformacjeOgolne", StringComparison.Ordinal));
        }

        public object SaveData(DateTime dateFrom, DateTime dateTo, DateTime dateCreated)
        {
            if (data == null)
                return null;
            object naglowek = GetValue(data, "Naglowek");
            SetValue(naglowek, "DataSporzadzenia", dateCreated);
            SetValue(naglowek, "OkresOd", dateFrom);
            SetValue(naglowek, "OkresDo", dateTo);
            if (wprowadzenieProperty != null)
            {
                object wprowadzenie = wprowadzenieProperty.GetValue(data, null);
                object p3 = GetValue(wprowadzenie, "P_3");
                SetValue(p3, "DataOd", dateFrom);
                SetValue(p3, "DataDo", dateTo);
                RemoveEmptyParts(wprowadzenie);
            }
            return data;
        }

        /// <summary>
        /// Brak własnych reguł: poprawność wprowadzenia sprawdza schemat formularza.
        /// </summary>
        public string[] GetInvalidControlsDescription()
        {
            return new string[0];
        }

        private static object GetValue(object target, string name)
        {
            PropertyInfo property = target == null ? null : target.GetType().GetProperty(name);
            return property == null ? null : property.GetValue(target, null);
        }

        private static void SetValue(object target, string name, DateTime value)
        {
            PropertyInfo property = target == null ? null : target.GetType().GetProperty(name);
            if (property != null && property.CanWrite && (property.PropertyType == typeof(DateTime) || property.PropertyType == typeof(DateTime?)))
                property.SetValue(target, value, null);
        }

        /// <summary>
        /// Classes of the schema, so that the grid shows them expandable and their fields can be
        /// filled: absent parts of a class type get an empty instance.
        /// </summary>
        private static bool IsSchemaClass(Type type)
        {
            return type.IsClass && type != typeof(string) && !type.IsArray && !type.IsAbstract
                && type.Assembly == typeof(FormServiceBase).Assembly && type.GetConstructor(Type.EmptyTypes) != null;
        }

        private static void FillEmptyParts(object target)
        {
            Type type = target.GetType();
            if (expandableTypes.Add(type))
                TypeDescriptor.AddAttributes(type, new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
            foreach (PropertyInfo property in type.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                if (!IsSchemaClass(property.PropertyType))
                    continue;
                object value = property.GetValue(target, null);
                if (value == null)
                {
                    value = Activator.CreateInstance(property.PropertyType);
                    property.SetValue(target, value, null);
                }
                FillEmptyParts(value);
            }
        }

        /// <summary>
        /// Sets to null the parts of a class type that were left empty, and says whether the whole
        /// object is empty.
        /// </summary>
        private static bool RemoveEmptyParts(object target)
        {
            bool empty = true;
            foreach (PropertyInfo property in target.GetType().GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                object value = property.GetValue(target, null);
                if (value == null)
                    continue;
                if (IsSchemaClass(property.PropertyType))
                {
                    if (RemoveEmptyParts(value))
                        property.SetValue(target, null, null);
                    else
                        empty = false;
                }
                else if (!property.Name.EndsWith("Specified", StringComparison.Ordinal)
                    && !(property.PropertyType.IsValueType && value.Equals(Activator.CreateInstance(property.PropertyType))))
                {
                    empty = false;
                }
            }
            return empty;
        }
    }
}
