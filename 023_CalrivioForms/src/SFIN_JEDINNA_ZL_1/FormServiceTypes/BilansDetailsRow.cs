/*
 * Wraps one detail entry (TKwotyPozycjiSprawozdania) as an editable IBilansRow, so its amounts,
 * name text and nested detail rows can be read and changed through one interface. Amount setters
 * write straight into the wrapped object's KwotyPozycji and then raise PropertyChanged, so bound
 * views see edits made through the row. AddDetails builds a child BilansDetailsRow, links it both
 * ways through ChildRows and ParentRow, and appends its data to this entry's Podpozycja array.
 * RemoveDetails undoes those steps. Name, Level and the sum-formula values live only on the row,
 * not in the wrapped data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes
{
    public class BilansDetailsRow : INotifyPropertyChanged, IBilansRow
    {
        /// <summary>
        /// The wrapped data object, returned by DataSource. Every amount and Description read goes
        /// through it, so it must have a non-null KwotyPozycji before any amount is touched.
        /// </summary>
        private TKwotyPozycjiSprawozdania details;

        /// <summary>
        /// Passes the entry's existing NazwaPozycji back in as the description, so the name text
        /// stays unchanged. Name stays empty until a caller sets it.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data)
            : this(data, String.Empty, data.NazwaPozycji)
        {

        }

        /// <summary>
        /// Description is assigned through its setter, which writes into data.NazwaPozycji, so the
        /// description passed here overwrites the wrapped object's name text.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data, String name, String description)
        {
            details = data;
            this.Name = name;
            this.Description = description;
            SetRowType(RowType.Details);
        }
 
        #region IBilansRow Members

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
                return details.KwotyPozycji.KwotaA;
            }
            set
            {
                details.KwotyPozycji.KwotaA = value;
                RaisePropertyChanged(/* $GUARD$ */"KwotaA" /* $GUARD$ */);
            }
        }

        public decimal KwotaB
        {
            get
            {
                return details.KwotyPozycji.KwotaB;
            }
            set
            {
                details.KwotyPozycji.KwotaB = value;
                RaisePropertyChanged(/* $GUARD$ */"KwotaB" /* $GUARD$ */);
            }
        }

        /// <summary>
        /// Maps the nullable amount onto the KwotaB1/KwotaB1Specified pair that XmlSerializer uses
        /// to decide whether the element is written. An unspecified value reads as null whatever
        /// number is stored in KwotaB1.
        /// </summary>
        public decimal? KwotaB1
        {
            get
            {
                if (details.KwotyPozycji.KwotaB1Specified)
                    return details.KwotyPozycji.KwotaB1;
                return null;
            }
            set
            {
                // Clearing only resets the flag. The previous KwotaB1 number stays in the data
                // object but is hidden by the getter.
                if (value == null)
                    details.KwotyPozycji.KwotaB1Specified = false;
                else
                {
                    details.KwotyPozycji.KwotaB1Specified = true;
                    details.KwotyPozycji.KwotaB1 = value.Value;
                }
                RaisePropertyChanged(/* $GUARD$ */"KwotaB1" /* $GUARD$ */);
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
        /// Returns the text after the last underscore; for example "P_A_uszcz" gives "uszcz". A
        /// name with no underscore is returned whole, null or empty is returned as is, and
        /// assignments are ignored.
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

        public string Description
        {
            get
            {
                return details.NazwaPozycji;
            }
            set
            {
                details.NazwaPozycji = value;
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

        public Boolean CanHaveDetails
        {
            get { return true; }
        }

        private RowType rowTypeValue;
        public RowType RowType
        {
            get { return rowTypeValue; }
        }

        private void SetRowType(RowType value)
        {
            this.rowTypeValue = value;
        }

        public Object DataSource
        {
            get
            {
                return details;
            }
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

        /// <summary>
        /// Starts from an empty entry with a fresh KwotyPozycji, so the amount properties of the
        /// new row can be read at once.
        /// </summary>
        public IBilansRow AddDetails()
        {
            var details = new TKwotyPozycjiSprawozdania();
            details.KwotyPozycji = new TKwotyPozycji();

            return AddDetails(details);
        }

        public IBilansRow AddDetails(Object data)
        {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }

        /// <summary>
        /// The child always gets this row's Level plus one and the name suffix "_uszcz".
        /// NazwaPozycji receives the same text only when it was null or empty.
        /// </summary>
        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            IBilansRow row = null;
            if (detailsData.KwotyPozycji == null)
                detailsData.KwotyPozycji = new TKwotyPozycji();

            if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                var positionName = Name + "_uszcz";
                detailsData.NazwaPozycji = positionName;
            }
            row = new BilansDetailsRow(detailsData);
            row.Level = this.Level + 1;
            row.Name = this.Name + "_uszcz";
            // Linking happens before the array check, so the row appears in ChildRows even when
            // its data was already present in Podpozycja.
            this.ChildRows.Add(row);
            row.ParentRow = this;

                var data = this.details.Podpozycja;
                bool addDetails = true;
                // Contains uses the element type's default equality, so an entry already in the
                // array is not appended a second time.
                if (data != null)
                    if (data.Contains(detailsData))
                        addDetails = false;
                if (addDetails)
                {
                    // Grows the array by one and writes the new entry last. For 2 existing entries
                    // the array becomes length 3 with the entry at index 2, and a null array
                    // becomes a new one-element array.
                    var count = (data != null) ? data.Length + 1 : 1;
                    Array.Resize<TKwotyPozycjiSprawozdania>(ref data, count);
                    data[data.Length - 1] = detailsData;
                    // Array.Resize produces a new array instance, so it must be stored back for
                    // the wrapped object to hold it.
                    this.details.Podpozycja = data;
                }
            
            return row;
        }

        /// <summary>
        /// Detaches the row and drops it from ChildRows. It then rebuilds Podpozycja without the
        /// entries that match the row's DataSource under the != operator.
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            this.ChildRows.Remove(wierszUszczegolowienia);
            var data = this.details.Podpozycja;
            data = data.Where(
                d => d != wierszUszczegolowienia.DataSource as TKwotyPozycjiSprawozdania).ToArray();
            this.details.Podpozycja = data;
        }

        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Backing delegate for the custom event accessors below.
        /// </summary>
        private PropertyChangedEventHandler propChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = propChanged;
                PropertyChangedEventHandler newHandler;
                // Lock-free update: combines from a snapshot and publishes the result only if no
                // other thread replaced the delegate in the meantime; otherwise it retries with
                // the newer value.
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
            // Reads the delegate once into a local, so a concurrent unsubscribe between the null
            // check and the call cannot leave it null.
            PropertyChangedEventHandler handler = propChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
