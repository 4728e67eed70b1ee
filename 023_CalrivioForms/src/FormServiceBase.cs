using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Calrivio.Forms
{
    /// <summary>
    /// Service of one form type: the data variants of each statement part and the rows the grids
    /// show. The rows are built by walking the serialisable objects of the form; each form type
    /// tells which of its classes carry amounts and how its rows are made.
    /// </summary>
    public abstract class FormServiceBase
    {
        protected IFinancialStatementFormType formType;

        protected FormServiceBase(IFinancialStatementFormType formType)
        {
            this.formType = formType;
        }

        #region Data variants

        public virtual DataVariant[] GetBilansDataModes()
        {
            return new DataVariant[0];
        }

        public virtual DataVariant[] GetRZiSDataModes()
        {
            return new DataVariant[0];
        }

        public virtual DataVariant[] GetZestZmianDataModes()
        {
            return new DataVariant[0];
        }

        public virtual DataVariant[] GetRachPrzepDataModes()
        {
            return new DataVariant[0];
        }

        public virtual DataVariant[] GetInformacaOPodatkuDataModes()
        {
            return new DataVariant[0];
        }

        public virtual DataVariant GetBilansModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            return modeIfNull;
        }

        public virtual DataVariant GetRZiSModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            return modeIfNull;
        }

        public virtual DataVariant GetZestZmianWKapModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            return modeIfNull;
        }

        public virtual DataVariant GetRachPrzepModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            return modeIfNull;
        }

        public virtual DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull)
        {
            return modeIfNull;
        }

        /// <summary>
        /// Forms that keep the tax note per organisation (consolidated statements) read it by name.
        /// </summary>
        public virtual DataVariant GetInformacjaOPodatkuModeFromObject(object dataObject, DataVariant modeIfNull, string organizationName)
        {
            return this.GetInformacjaOPodatkuModeFromObject(dataObject, modeIfNull);
        }

        public virtual void SetBilansModeInObject(object dataObject, DataVariant mode)
        {
        }

        public virtual void SetRZiSModeInObject(object dataObject, DataVariant mode)
        {
        }

        public virtual void SetZestZmianModeInObject(object dataObject, DataVariant mode)
        {
        }

        public virtual void SetRachPrzepModeInObject(object dataObject, DataVariant mode)
        {
        }

        public virtual void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode)
        {
        }

        public virtual void SetInformacjaOPodatkuModeInObject(object dataObject, DataVariant mode, string organizationName)
        {
            this.SetInformacjaOPodatkuModeInObject(dataObject, mode);
        }

        #endregion

        #region Rows of the statement parts

        public virtual IBilansRow[] GetBilansRows(object dataObject)
        {
            return null;
        }

        public virtual IBilansRow[] GetRZiSRows(object dataObject)
        {
            return null;
        }

        public virtual IBilansRow[] GetZestZmianRows(object dataObject)
        {
            return null;
        }

        public virtual IBilansRow[] GetRachPrzepRows(object dataObject)
        {
            return null;
        }

        public virtual IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject)
        {
            return null;
        }

        public virtual IInformacjaDodatkowaRow[] GetInformacjaOPodatkuRows(object dataObject, string organizationName)
        {
            return this.GetInformacjaOPodatkuRows(dataObject);
        }

        #endregion

        #region What each form type tells

        /// <summary>
        /// The class of the form that holds the amounts of one position (TKwotyPozycji).
        /// </summary>
        protected abstract Type GetTKwotyPozycjiType();

        /// <summary>
        /// The class of a detail position added by the user (TKwotyPozycjiSprawozdania).
        /// </summary>
        protected abstract Type GetTKwotyPozycjiSprawozdaniaType();

        /// <summary>
        /// The row of one position; value is the object of the position, name its element name.
        /// </summary>
        protected abstract IBilansRow GetBilansRow(object value, string name);

        /// <summary>
        /// The sub-positions of a detail position.
        /// </summary>
        protected abstract object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject);

        protected abstract IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value);

        protected abstract IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value);

        #endregion

        #region Rows made from objects

        /// <summary>
        /// Rows of every position below the object, in the order of the schema, each parent
        /// before its children. A missing position is created empty, so every row of the
        /// statement shows and can be filled in.
        /// </summary>
        public List<IBilansRow> GetObjectAsBilansRows(object obj)
        {
            return this.GetObjectAsBilansRows(obj, null);
        }

        /// <summary>
        /// As <see cref="GetObjectAsBilansRows(object)"/>; the names of the rows begin with the
        /// prefix (which tells apart the rows of the variants of a statement).
        /// </summary>
        public List<IBilansRow> GetObjectAsBilansRows(object obj, string namePrefix)
        {
            List<IBilansRow> rows = new List<IBilansRow>();
            if (obj == null)
            {
                return rows;
            }
            XmlSchemaDocumentation doc = new XmlSchemaDocumentation(this.GetSchemaDocumentOrNull(obj), this.GetXmlRootElemenentFromObject(obj));
            this.AddBilansRows(doc, obj, null, 0, namePrefix, rows);
            return rows;
        }

        /// <summary>
        /// Rows of the object held by the named property (e.g. the variant held in Item of the
        /// profit and loss account). Null when the object or the property value is missing.
        /// </summary>
        public List<IBilansRow> GetObjectPropertyAsBilansRows(object obj, string propertyName)
        {
            if (obj == null)
            {
                return null;
            }
            PropertyInfo property = obj.GetType().GetProperty(propertyName);
            if (property == null)
            {
                return null;
            }
            object value = property.GetValue(obj, null);
            if (value == null)
            {
                return null;
            }
            return this.GetObjectAsBilansRows(value);
        }

        /// <summary>
        /// Rows of the user's own positions (e.g. the additional information of the introduction).
        /// </summary>
        public List<IPozycjaUzytkownikaRow> GetObjectAsPozycjeUzytkownikaRows(object[] pozycje)
        {
            List<IPozycjaUzytkownikaRow> rows = new List<IPozycjaUzytkownikaRow>();
            if (pozycje != null)
            {
                foreach (object pozycja in pozycje)
                {
                    if (pozycja != null)
                    {
                        rows.Add(this.GetPozycjaUzytkownikaRow(pozycja));
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Rows of the explanations with their attached files.
        /// </summary>
        public List<IObjasnienieZalacznik> GetObjectAsInformacjaDodatkowaObjasnieniaRows(object[] objasnienia)
        {
            List<IObjasnienieZalacznik> rows = new List<IObjasnienieZalacznik>();
            if (objasnienia != null)
            {
                foreach (object objasnienie in objasnienia)
                {
                    if (objasnienie != null)
                    {
                        rows.Add(this.GetObjasnienieZalacznikRow(objasnienie));
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Name of the schema element whose declaration holds the descriptions of the object's
        /// elements: the root element of its class, else the name of its schema type.
        /// </summary>
        protected string GetXmlRootElemenentFromObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            Type type = obj.GetType();
            XmlRootAttribute root = (XmlRootAttribute)Attribute.GetCustomAttribute(type, typeof(XmlRootAttribute), false);
            if (root != null && !string.IsNullOrEmpty(root.ElementName))
            {
                return root.ElementName;
            }
            XmlTypeAttribute xmlType = (XmlTypeAttribute)Attribute.GetCustomAttribute(type, typeof(XmlTypeAttribute), false);
            if (xmlType != null && !string.IsNullOrEmpty(xmlType.TypeName))
            {
                return xmlType.TypeName;
            }
            return type.Name;
        }

        /// <summary>
        /// Captions of the amount columns for the period: the balance sheet shows the end of this
        /// and of the previous year, the other statements this and the previous year.
        /// </summary>
        public void GetColumnCaptions(DateTime? dateFrom, DateTime? dateTo, out string bilansColumnA, out string bilansColumnB, out string columnA, out string columnB)
        {
            string dataDo = dateTo.HasValue ? dateTo.Value.ToShortDateString() : string.Empty;
            string dataDoPoprz = dateTo.HasValue ? dateTo.Value.AddYears(-1).ToShortDateString() : string.Empty;
            string rok = dateTo.HasValue ? dateTo.Value.Year.ToString() : string.Empty;
            string rokPoprz = dateTo.HasValue ? (dateTo.Value.Year - 1).ToString() : string.Empty;

            bilansColumnA = "Stan na " + dataDo;
            bilansColumnB = "Stan na " + dataDoPoprz;
            columnA = "Rok bieżący " + rok;
            columnB = "Rok poprzedni " + rokPoprz;
        }

        #endregion

        #region Import

        /// <summary>
        /// Puts imported amounts into the rows. A row is found by its name; a detail row is added
        /// under the row named as its parent.
        /// </summary>
        public void ImportDataIntoBilansRows(IBilansRow[] rows, BilansRowData[] data)
        {
            if (rows == null || data == null)
            {
                return;
            }
            foreach (BilansRowData rowData in data)
            {
                IBilansRow row;
                if (rowData.IsDetails)
                {
                    IBilansRow parent = FindRow(rows, rowData.DetailsParentRowName);
                    if (parent == null || !parent.CanHaveDetails)
                    {
                        throw new ArgumentException("Nieznana pozycja nadrzędna: " + rowData.DetailsParentRowName);
                    }
                    row = parent.AddDetails();
                    row.Description = rowData.DetailsDescription;
                }
                else
                {
                    row = FindRow(rows, rowData.RowName);
                    if (row == null)
                    {
                        throw new ArgumentException("Nieznana pozycja: " + rowData.RowName);
                    }
                }
                if (row.HasKwoty)
                {
                    row.KwotaA = rowData.KwotaA;
                    row.KwotaB = rowData.KwotaB;
                    row.KwotaB1 = rowData.KwotaB1;
                }
            }
        }

        /// <summary>
        /// Puts imported amounts of the tax note into the rows. A detail row with a legal basis is
        /// a user's position, one without it the remaining amounts of the parent row.
        /// </summary>
        public void ImportDataIntoInformacjeOPodatkuRows(IInformacjaDodatkowaRow[] rows, PodatekRowData[] data)
        {
            if (rows == null || data == null)
            {
                return;
            }
            foreach (PodatekRowData rowData in data)
            {
                IInformacjaDodatkowaRow row;
                if (rowData.IsDetailsPodstawaPrawna || rowData.IsDetailsNoPodstawaPrawna)
                {
                    IInformacjaDodatkowaRow parent = rows.FirstOrDefault(r => r.Name == rowData.DetailsParentRowName);
                    if (parent == null || !parent.CanHaveDetails)
                    {
                        throw new ArgumentException("Nieznana pozycja nadrzędna: " + rowData.DetailsParentRowName);
                    }
                    row = rowData.IsDetailsPodstawaPrawna ? parent.AddDetailsUser() : parent.AddDetailsOther();
                    if (row == null)
                    {
                        throw new ArgumentException("Pozycja nie może mieć uszczegółowień: " + rowData.DetailsParentRowName);
                    }
                    if (rowData.IsDetailsPodstawaPrawna)
                    {
                        row.PodstawaPrawna = rowData.PodstawaPrawna;
                        row.Art = rowData.Art;
                        row.Ust = rowData.Ust;
                        row.Pkt = rowData.Pkt;
                        row.Lit = rowData.Lit;
                    }
                }
                else
                {
                    row = rows.FirstOrDefault(r => r.Name == rowData.RowName);
                    if (row == null)
                    {
                        throw new ArgumentException("Nieznana pozycja: " + rowData.RowName);
                    }
                }
                row.KwotaRBA = rowData.KwotaRBA;
                if (row.KwotaRBBCanHaveValue) row.KwotaRBB = rowData.KwotaRBB;
                if (row.KwotaRBCCanHaveValue) row.KwotaRBC = rowData.KwotaRBC;
                if (row.KwotaRPACanHaveValue) row.KwotaRPA = rowData.KwotaRPA;
                if (row.KwotaRPBCanHaveValue) row.KwotaRPB = rowData.KwotaRPB;
                if (row.KwotaRPCCanHaveValue) row.KwotaRPC = rowData.KwotaRPC;
            }
        }

        #endregion

        #region Walking the objects

        /// <summary>
        /// Whether a group of positions that has no amounts of its own gets a row (without amounts).
        /// </summary>
        protected virtual bool HasGroupRows
        {
            get { return false; }
        }

        private XmlDocument GetSchemaDocumentOrNull(object obj)
        {
            if (this.formType == null)
            {
                return null;
            }
            string schemaFile = this.formType.GetXmlSchemaFile(obj);
            return schemaFile == null ? null : this.formType.GetXmlSchemaDocument(schemaFile);
        }

        private static IBilansRow FindRow(IEnumerable<IBilansRow> rows, string name)
        {
            foreach (IBilansRow row in rows)
            {
                if (row.Name == name)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a row for each position held by obj, then the rows of its details and of the
        /// positions below it.
        /// </summary>
        private void AddBilansRows(XmlSchemaDocumentation doc, object obj, IBilansRow parent, int level, string namePrefix, List<IBilansRow> rows)
        {
            Type kwotyType = this.GetTKwotyPozycjiType();
            Type detailsArrayType = this.GetTKwotyPozycjiSprawozdaniaType().MakeArrayType();

            foreach (PropertyInfo property in GetSchemaProperties(obj.GetType()))
            {
                Type propertyType = property.PropertyType;
                if (propertyType == detailsArrayType || !IsSchemaClass(propertyType))
                {
                    continue;
                }
                object value = property.GetValue(obj, null);
                if (value == null)
                {
                    if (propertyType.IsAbstract || propertyType == typeof(object) || !kwotyType.IsAssignableFrom(propertyType))
                    {
                        continue;
                    }
                    value = Activator.CreateInstance(propertyType);
                    property.SetValue(obj, value, null);
                }
                bool isPosition = kwotyType.IsInstanceOfType(value);
                if (!isPosition && !this.HoldsPositions(value.GetType()))
                {
                    continue;
                }
                if (!isPosition && !this.HasGroupRows)
                {
                    // A group of positions without amounts of its own gets no row here: its
                    // positions stand at the level of the group.
                    this.AddBilansRows(doc, value, parent, level, namePrefix, rows);
                    continue;
                }

                string name = GetElementName(property, value);
                IBilansRow row = this.GetBilansRow(value, namePrefix + name);
                row.Description = doc.GetElementDescriptionFromXmlSchema(name) ?? name;
                row.Level = level;
                row.ParentRow = parent;
                if (parent != null)
                {
                    parent.ChildRows.Add(row);
                }
                rows.Add(row);

                this.AddDetailRows(value, row, rows);
                this.AddBilansRows(doc, value, row, level + 1, namePrefix, rows);

                // A position is the sum of the positions nested in it (the grid's formula "[A]+[B]").
                string[] parts = row.ChildRows.Where(r => r.RowType == RowType.Main && r.HasKwoty).Select(r => "[" + r.Name + "]").ToArray();
                row.HasSumFormula = row.HasKwoty && parts.Length > 0;
                row.SumFormula = row.HasSumFormula ? string.Join("+", parts) : null;
            }
        }

        /// <summary>
        /// Adds the rows of the detail positions already held by the position.
        /// </summary>
        private void AddDetailRows(object value, IBilansRow row, List<IBilansRow> rows)
        {
            if (!row.CanHaveDetails)
            {
                return;
            }
            Type detailsArrayType = this.GetTKwotyPozycjiSprawozdaniaType().MakeArrayType();
            foreach (PropertyInfo property in GetSchemaProperties(value.GetType()))
            {
                if (property.PropertyType != detailsArrayType)
                {
                    continue;
                }
                object[] details = (object[])property.GetValue(value, null);
                if (details == null)
                {
                    continue;
                }
                foreach (object detail in details.ToArray())
                {
                    this.AddDetailRow(detail, row, rows);
                }
            }
        }

        private void AddDetailRow(object detail, IBilansRow parent, List<IBilansRow> rows)
        {
            IBilansRow row = parent.AddDetails(detail);
            if (row == null)
            {
                return;
            }
            rows.Add(row);
            object[] podpozycje = this.GetPodpozycje(detail);
            if (podpozycje != null && row.CanHaveDetails)
            {
                foreach (object podpozycja in podpozycje.ToArray())
                {
                    this.AddDetailRow(podpozycja, row, rows);
                }
            }
        }

        /// <summary>
        /// True when the class holds an amount position somewhere below it.
        /// </summary>
        private bool HoldsPositions(Type type)
        {
            return this.HoldsPositions(type, new HashSet<Type>());
        }

        private bool HoldsPositions(Type type, HashSet<Type> seen)
        {
            if (!seen.Add(type))
            {
                return false;
            }
            Type kwotyType = this.GetTKwotyPozycjiType();
            foreach (PropertyInfo property in GetSchemaProperties(type))
            {
                Type propertyType = property.PropertyType;
                if (kwotyType.IsAssignableFrom(propertyType))
                {
                    return true;
                }
                if (IsSchemaClass(propertyType) && propertyType != typeof(object) && this.HoldsPositions(propertyType, seen))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsSchemaClass(Type type)
        {
            return type.IsClass && type != typeof(string) && !type.IsArray;
        }

        /// <summary>
        /// Public properties that are written to the document, in the order of their declaration
        /// (the order of the schema).
        /// </summary>
        private static IEnumerable<PropertyInfo> GetSchemaProperties(Type type)
        {
            List<Type> chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                chain.Insert(0, t);
            }
            foreach (Type t in chain)
            {
                PropertyInfo[] properties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                foreach (PropertyInfo property in properties.OrderBy(p => p.MetadataToken))
                {
                    if (property.GetIndexParameters().Length > 0 || !property.CanRead || !property.CanWrite)
                    {
                        continue;
                    }
                    if (Attribute.IsDefined(property, typeof(XmlIgnoreAttribute)) || Attribute.IsDefined(property, typeof(XmlAttributeAttribute)))
                    {
                        continue;
                    }
                    yield return property;
                }
            }
        }

        /// <summary>
        /// The element name of the property; for a choice, the name of the element that holds a
        /// value of this class.
        /// </summary>
        private static string GetElementName(PropertyInfo property, object value)
        {
            XmlElementAttribute[] elements = (XmlElementAttribute[])Attribute.GetCustomAttributes(property, typeof(XmlElementAttribute));
            foreach (XmlElementAttribute element in elements)
            {
                if (element.Type != null && element.Type == value.GetType() && !string.IsNullOrEmpty(element.ElementName))
                {
                    return element.ElementName;
                }
            }
            foreach (XmlElementAttribute element in elements)
            {
                if (element.Type == null && !string.IsNullOrEmpty(element.ElementName))
                {
                    return element.ElementName;
                }
            }
            return property.Name;
        }

        #endregion
    }
}
