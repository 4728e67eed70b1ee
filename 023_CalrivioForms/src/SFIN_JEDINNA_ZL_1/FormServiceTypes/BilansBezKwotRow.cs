/*
 * Wraps a balance-sheet data object as a row that has no amounts of its own but can hold detail
 * rows. The constructor uses reflection to pick the data object's property of type
 * TKwotyPozycjiSprawozdania[]. AddDetails links each new detail row under this row and appends its
 * data to that array. RemoveDetails unlinks the row and filters its data back out of the array.
 * The amount properties return zero or null and ignore writes, and the PropertyChanged handlers
 * are updated without locks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes
{
    public class BilansBezKwotRow : INotifyPropertyChanged, IBilansRow
    {
        /// <summary>
        /// Used to find the first and last digit in property names when ranking candidate array
        /// properties.
        /// </summary>
        private static readonly Char[] digits = new Char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        /// <summary>
        /// Uses empty strings for both name and description, whereas the two-argument overload
        /// leaves the description null.
        /// </summary>
        public BilansBezKwotRow(Object data)
                : this(data, String.Empty, String.Empty)
        {
        }

        public BilansBezKwotRow(Object data, String name)
            : this(data, name, null)
        {
        }

        public BilansBezKwotRow(Object data, String name, String description)
        {
            // The data object must not be null, because data.GetType() below would throw.
            dataSource = data;
            this.Name = name;
            this.Description = description;
            SetRowType(RowType.Main);

            Type sourceType = data.GetType();
            Type targetType = typeof(TKwotyPozycjiSprawozdania[]);
            // Among the properties of type TKwotyPozycjiSprawozdania[], this takes the text from
            // the first digit to the last digit of each name and parses it as a number, so "P12"
            // gives 12. A name with no digits gives 0. Digits split by letters, as in "A1B2", make
            // Int32.Parse throw. The lowest number wins, and a stable OrderBy keeps reflection
            // order on ties. If no property matches, the result is null and AddDetails then does
            // nothing.
            pozycjaKwotyPorzecznej = sourceType.GetProperties().Where(
                pi => pi.PropertyType == targetType).Select(
                    pi => new { PropInf = pi, Idx = pi.Name.IndexOfAny(digits) }).Select(
                        info => new { Info = info, IdxLast = info.Idx >= 0 ? info.PropInf.Name.LastIndexOfAny(digits) : -1 }).Select(
                            info2 => new { Info2 = info2, Num = info2.Info.Idx >= 0 ? Int32.Parse(info2.Info.PropInf.Name.Substring(info2.Info.Idx, info2.IdxLast - info2.Info.Idx + 1)) : 0 }).OrderBy(
                                info3 => info3.Num).Select(
                                    info0 => info0.Info2.Info.PropInf).FirstOrDefault();
        }

        #region IBilansRow Members

        /// <summary>
        /// This row kind never carries amounts, so the amount properties below are fixed.
        /// </summary>
        public bool HasKwoty
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Always reads 0, and assigned values are discarded.
        /// </summary>
        public decimal KwotaA
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public decimal KwotaB
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always reads null, and assigned values are discarded.
        /// </summary>
        public decimal? KwotaB1
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        private String nameValue;
        public String Name
        {
            get
            {
                return nameValue;
            }
            set
            {
                nameValue = value;
            }
        }

        /// <summary>
        /// Returns the part after the last underscore, so "X_Y_uszcz" gives "uszcz". A name without
        /// an underscore, or a null or empty name, is returned unchanged. The setter ignores its
        /// value.
        /// </summary>
        public String LocalName
        {
            get
            {
                const Char sep = '_';
                if (!String.IsNullOrEmpty(this.Name))
                {
                    int sepIdx = this.Name.LastIndexOf(sep);
                    if (sepIdx < 0)
                        return this.Name;
                    return this.Name.Substring(sepIdx + 1);
                }
                return this.Name;
            }
            set
            {
            }
        }

        private string descriptionValue;
        public string Description
        {
            get
            {
                return descriptionValue;
            }
            set
            {
                descriptionValue = value;
            }
        }

        private Int32 levelValue;
        public Int32 Level
        {
            get
            {
                return levelValue;
            }
            set
            {
                levelValue = value;
            }
        }

        private Boolean hasSumFormulaValue;
        public Boolean HasSumFormula
        {
            get
            {
                return hasSumFormulaValue;
            }
            set
            {
                hasSumFormulaValue = value;
            }
        }

        private String sumFormulaValue;
        public String SumFormula
        {
            get
            {
                return sumFormulaValue;
            }
            set
            {
                sumFormulaValue = value;
            }
        }

        /// <summary>
        /// True only when at least one child row reports RowType.Details.
        /// </summary>
        public Boolean HasDetails
        {
            get
            {
                if (this.ChildRows != null)
                    return this.ChildRows.Any(cr => cr.RowType == RowType.Details);
                return false;
            }
        }

        /// <summary>
        /// Constant true, even when no array property was found and AddDetails would return null.
        /// </summary>
        public Boolean CanHaveDetails
        {
            get { return true; }
        }

        private RowType rowTypeValue;
        public RowType RowType
        {
            get { return rowTypeValue; }
        }

        /// <summary>
        /// Private, so the Main type set in the constructor cannot be changed from outside.
        /// </summary>
        private void SetRowType(RowType value)
        {
            this.rowTypeValue = value;
        }

        private List<IBilansRow> childRowsValue = new List<IBilansRow>();
        public List<IBilansRow> ChildRows
        {
            get
            {
                return childRowsValue;
            }
        }

        private IBilansRow parentRowValue;
        public IBilansRow ParentRow
        {
            get
            {
                return parentRowValue;
            }
            set
            {
                parentRowValue = value;
            }
        }

        private Object dataSource;
        public Object DataSource
        {
            get
            {
                return dataSource;
            }
        }

        private PropertyInfo pozycjaKwotyPorzecznej;
        /// <summary>
        /// Creates an empty detail record with an initialised KwotyPozycji before delegating.
        /// </summary>
        public IBilansRow AddDetails()
        {
            var details = new TKwotyPozycjiSprawozdania();
            details.KwotyPozycji = new TKwotyPozycji();

            return AddDetails(details);
        }

        /// <summary>
        /// Any object that is not a TKwotyPozycjiSprawozdania becomes null through the as cast.
        /// Once an array property exists, reading detailsData.KwotyPozycji then throws.
        /// </summary>
        public IBilansRow AddDetails(Object data)
        {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }

        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            IBilansRow row = null;
            // Without an array property, no row is created and null is returned.
            if (pozycjaKwotyPorzecznej != null)
            {
                if (detailsData.KwotyPozycji == null)
                    detailsData.KwotyPozycji = new TKwotyPozycji();

                // Only fills in a position name when none is set, so names on existing data are
                // kept.
                if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
                {
                    var positionName = Name + "_uszcz";
                    detailsData.NazwaPozycji = positionName;
                }
                row = new BilansDetailsRow(detailsData);
                row.Level = this.Level + 1;
                // The row name is always the parent name plus "_uszcz", whatever NazwaPozycji
                // holds.
                row.Name = this.Name + "_uszcz";
                this.ChildRows.Add(row);
                row.ParentRow = this;

                // The Contains check stops the record from being appended twice when it is already
                // in the data object's array, for example a record passed back in from existing
                // data.
                var data = pozycjaKwotyPorzecznej.GetValue(dataSource, null) as TKwotyPozycjiSprawozdania[];
                bool addDetails = true;
                if (data != null)
                    if (data.Contains(detailsData))
                        addDetails = false;
                if (addDetails)
                {
                    // With 3 existing entries the array grows to 4 and the record goes at index 3.
                    // A null array becomes a new one-element array.
                    var count = (data != null) ? data.Length + 1 : 1;
                    Array.Resize<TKwotyPozycjiSprawozdania>(ref data, count);
                    data[data.Length - 1] = detailsData;
                    // Array.Resize produces a new array, so it must be written back to the data
                    // object.
                    pozycjaKwotyPorzecznej.SetValue(dataSource, data, null);
                }
            }

            return row;
        }

        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            // Expects an array property to exist and its value to be non-null, otherwise GetValue
            // or Where throws.
            wierszUszczegolowienia.ParentRow = null;
            this.ChildRows.Remove(wierszUszczegolowienia);
            var data = pozycjaKwotyPorzecznej.GetValue(dataSource, null) as TKwotyPozycjiSprawozdania[];
            // Every entry that the != comparison matches against the removed row's data is
            // dropped, and a new array is built.
            data = data.Where(
                d => d != wierszUszczegolowienia.DataSource as TKwotyPozycjiSprawozdania).ToArray();
            pozycjaKwotyPorzecznej.SetValue(dataSource, data, null);
        }

        #endregion
        #region INotifyPropertyChanged Members

        private PropertyChangedEventHandler propChanged;

        /// <summary>
        /// The add and remove accessors retry until CompareExchange confirms that no other thread
        /// replaced the delegate between the read and the write, so concurrent subscriptions are
        /// not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = propChanged;
                PropertyChangedEventHandler newHandler;
                do
                {
                    handler = propChanged;
                    newHandler = (PropertyChangedEventHandler)Delegate.Combine(handler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(ref propChanged, newHandler, handler) !=
                        (object)handler);
            }
            remove
            {
                PropertyChangedEventHandler handler = propChanged;
                PropertyChangedEventHandler newHandler;
                do
                {
                    handler = propChanged;
                    newHandler = (PropertyChangedEventHandler)Delegate.Remove(handler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(ref propChanged, newHandler, handler) !=
                        (object)handler);
            }
        }

        protected void RaisePropertyChanged(String propertyName)
        {
            // Copies to a local so that an unsubscribe between the null check and the call cannot
            // cause a null invocation.
            PropertyChangedEventHandler handler = propChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
