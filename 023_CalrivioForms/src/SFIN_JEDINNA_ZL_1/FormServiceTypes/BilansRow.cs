/*
 * Wraps a top-level amounts object (TKwotyPozycji) as an IBilansRow of type Main, exposing its
 * amounts for editing and managing the detail rows under it. The constructor uses reflection on
 * the data's runtime type to pick one TKwotyPozycjiSprawozdania array property as the store for
 * details. AddDetails and RemoveDetails then read, grow or filter that array and write it back
 * through the same PropertyInfo. Child rows are BilansDetailsRow instances linked both ways via
 * ChildRows and ParentRow. Amount setters raise PropertyChanged, while name, description, level
 * and formula values are kept only on this row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes
{
 
    public class BilansRow : INotifyPropertyChanged, IBilansRow
    {
        public BilansRow(TKwotyPozycji data)
            : this(data, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// The two-argument form leaves Description null, unlike the one-argument form, which uses
        /// an empty string.
        /// </summary>
        public BilansRow(TKwotyPozycji data, string name)
            : this(data, name, null)
        {
        }

        /// <summary>
        /// Created together with the row and never replaced, so ChildRows is never null.
        /// </summary>
        List<IBilansRow> m_ChildRows = new List<IBilansRow>();
        public BilansRow(TKwotyPozycji data, string name, string description)
        {
            m_DataObject = data;
            Name = name;
            // Unlike BilansDetailsRow, the description is stored in a field here and is not
            // written into the data object.
            Description = description;

            SetRowType(RowType.Main);

            // Every public property whose type is exactly TKwotyPozycjiSprawozdania[] is a
            // candidate. Its sort key is the number spanning from the first to the last digit of
            // its name, and a name with no digits gets key 0. For example, "Pozycja3" and
            // "Pozycja12" give keys 3 and 12, so "Pozycja3" sorts first.
            Type t = data.GetType();
            var v = from p in t.GetProperties()
                     where p.PropertyType == typeof(TKwotyPozycjiSprawozdania[])
                     select new {
                                    PI = p, 
                                    SumNumIndx = p.Name.IndexOfAny(new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'})
                                } into x select new {
                                                        x.PI, 
                                                        x.SumNumIndx, 
                                                        SumNoIndx = x.SumNumIndx >= 0 ? x.PI.Name.LastIndexOfAny(new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'}) : -1 
                                                    } into x select new {
                                                                            x.PI, 
                                                                            x.SumNumIndx, 
                                                                            x.SumNoIndx, 
                                                                            Suma = x.SumNoIndx >= 0 ? Int32.Parse(x.PI.Name.Substring(x.SumNumIndx, x.SumNoIndx-x.SumNumIndx+1)) : 0
                                                                        } into x orderby x.Suma select x.PI;
            // Takes the property with the lowest key. The field stays null when the type has no
            // such property, and then AddDetails returns null without adding anything.
            m_DetailsSourceField = v.FirstOrDefault();
        }

        //
        // IBilansRow
        //

        public bool HasKwoty
        {
            get
            {
                return true;
            }
        }

        public decimal KwotaA
        {
            get
            {
                return m_DataObject.KwotaA;
            }

            set
            {
                m_DataObject.KwotaA = value;
                RaisePropertyChanged("KwotaA");
            }
        }

        public decimal KwotaB
        {
            get
            {
                return m_DataObject.KwotaB;
            }

            set
            {
                m_DataObject.KwotaB = value;
                RaisePropertyChanged("KwotaB");
            }
        }

        /// <summary>
        /// The getter yields null whenever KwotaB1Specified is false. Setting null clears only the
        /// flag and leaves the old number stored.
        /// </summary>
        public decimal? KwotaB1
        {
            get
            {
                return m_DataObject.KwotaB1Specified ? m_DataObject.KwotaB1 : default(decimal?);
            }

            set
            {
                if (!value.HasValue)
                {
                    m_DataObject.KwotaB1Specified = false;
                }
                else
                {
                    m_DataObject.KwotaB1Specified = true;
                    m_DataObject.KwotaB1 = value.Value;
                }

                RaisePropertyChanged("KwotaB1");
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }

            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Returns the text after the last underscore; for example "P_Det" gives "Det". A name
        /// without an underscore, null or empty comes back unchanged, and assignments are ignored.
        /// </summary>
        public string LocalName
        {
            get
            {
                if (!String.IsNullOrEmpty(Name))
                {
                    int indx = Name.LastIndexOf('_');

                    return (indx < 0) ? Name : Name.Substring(indx + 1);
                }

                return Name;
            }

            set
            {
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }

            set
            {
                m_Description = value;
            }
        }

        public int Level
        {
            get
            {
                return m_Level;
            }

            set
            {
                m_Level = value;
            }
        }

        public bool HasSumFormula
        {
            get
            {
                return m_HasSumFormula;
            }

            set
            {
                m_HasSumFormula = value;
            }
        }

        public string SumFormula
        {
            get
            {
                return m_SumFormula;
            }

            set
            {
                m_SumFormula = value;
            }
        }

        /// <summary>
        /// True only if some child row reports RowType.Details.
        /// </summary>
        public bool HasDetails
        {
            get
            {
                return ChildRows == null ? false : ChildRows.Any(x => x.RowType == RowType.Details);
            }
        }

        public bool CanHaveDetails
        {
            get
            {
                return true;
            }
        }

        public RowType RowType
        {
            get
            {
                return m_RowType;
            }
        }
        void SetRowType(RowType rowType)
        {
            m_RowType = rowType;
        }

        public List<IBilansRow> ChildRows 
        {
            get
            {
                return m_ChildRows;
            }
        }

        public IBilansRow ParentRow
        {
            get
            {
                return m_ParentRow;
            }

            set
            {
                m_ParentRow = value;
            }
        }

        public object DataSource
        {
            get
            {
                return m_DataObject;
            }
        }

        /// <summary>
        /// Seeds the new entry with a KwotyPozycji, so the child row's amount properties work
        /// immediately.
        /// </summary>
        public IBilansRow AddDetails()
        {
            TKwotyPozycjiSprawozdania szczegoly = new TKwotyPozycjiSprawozdania();
            szczegoly.KwotyPozycji = new TKwotyPozycji();
            return AddDetails(szczegoly);
        }

        public IBilansRow AddDetails(object data)
        {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }

        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            IBilansRow row = null;

            // All the work depends on the detail array property found by the constructor. Without
            // it no row is created and null is returned.
            if (m_DetailsSourceField != null)
            {
                if (detailsData.KwotyPozycji == null)
                {
                    detailsData.KwotyPozycji = new TKwotyPozycji();
                }

                if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
                {
                    // Children created here get the "_Det" suffix, while BilansDetailsRow uses
                    // "_uszcz" for its own children.
                    string title = Name + "_Det";
                    detailsData.NazwaPozycji = title;
                }

                row = new BilansDetailsRow(detailsData);
                row.Level = Level + 1;
                row.Name = Name + "_Det";
                // The row is linked before the array check, so it joins ChildRows even when its
                // data is already in the array.
                m_ChildRows.Add(row);
                row.ParentRow = this;

                // Reads the current detail array through reflection. It may be null when the data
                // object has no details yet.
                TKwotyPozycjiSprawozdania[] myData = (TKwotyPozycjiSprawozdania[])m_DetailsSourceField.GetValue(m_DataObject, null);

                bool add = true;
                // Contains uses default equality, which keeps an entry from being appended twice.
                if (myData != null && myData.Contains(detailsData))
                {
                    add = false;
                }

                if (add)
                {
                    // A null array becomes a one-element array, and an array of 4 becomes 5 with
                    // the new entry at index 4. The result must be written back with SetValue
                    // because Array.Resize creates a new instance.
                    int length = myData == null ? 1 : myData.Length + 1;
                    Array.Resize(ref myData, length);
                    myData[myData.Length - 1] = detailsData;

                    m_DetailsSourceField.SetValue(m_DataObject, myData, null);
                }
            }

            return row;
        }

        /// <summary>
        /// Detaches the row and removes it from ChildRows. It then rebuilds the detail array,
        /// keeping only entries that are neither the same reference as nor equal to the row's
        /// DataSource.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            m_ChildRows.Remove(wierszUszczegolowienia);
            TKwotyPozycjiSprawozdania[] myData = (TKwotyPozycjiSprawozdania[])m_DetailsSourceField.GetValue(m_DataObject, null);
            myData = myData.Where(x => !Object.ReferenceEquals(x, wierszUszczegolowienia.DataSource) && !x.Equals(wierszUszczegolowienia.DataSource)).ToArray();
            m_DetailsSourceField.SetValue(m_DataObject, myData, null);
        }

        /// <summary>
        /// Backing delegate for the custom event accessors.
        /// </summary>
        private PropertyChangedEventHandler m_PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler original = m_PropertyChanged;
                PropertyChangedEventHandler assumed;
                // Compare-and-swap loop: the combined delegate is published only if the field
                // still holds the assumed value. Otherwise CompareExchange returns the newer
                // delegate and the loop retries from it.
                do
                {
                    assumed = original;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    original = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref m_PropertyChanged, newHandler, assumed);
                }
                while (original != assumed);
            }
            remove
            {
                PropertyChangedEventHandler original = m_PropertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = original;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    original = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref m_PropertyChanged, newHandler, assumed);
                }
                while (original != assumed);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the delegate from becoming null between the check and the call.
            PropertyChangedEventHandler invokee = m_PropertyChanged;
            if (invokee != null)
            {
                invokee(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        TKwotyPozycji m_DataObject;
        /// <summary>
        /// Detail array property chosen in the constructor, or null when the data type has none.
        /// </summary>
        PropertyInfo m_DetailsSourceField;
        string m_Name;
        string m_Description;
        int m_Level;
        bool m_HasSumFormula;
        string m_SumFormula;
        RowType m_RowType;
        IBilansRow m_ParentRow;
    }
}
