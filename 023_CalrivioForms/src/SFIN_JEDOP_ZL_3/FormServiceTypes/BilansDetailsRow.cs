/*
 * Wraps one TKwotyPozycjiSprawozdania entry as an editable details row in a tree of IBilansRow
 * objects, reading and writing its amounts straight through to the nested KwotyPozycji object and
 * raising PropertyChanged after each amount is set. Child rows are made through AddDetails, which
 * links the child to this row, sets its level and name from this row's, and appends its data to
 * the source's Podpozycja array. RemoveDetails undoes both links. The childRows list and the
 * Podpozycja array change together only when rows are added and removed through these two methods.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{
    using System.ComponentModel;

    using System.Xml.Serialization;
    using System;
    
    
    public class BilansDetailsRow : INotifyPropertyChanged, IBilansRow
    {

        /// <summary>
        /// Backing data: every amount and the description are read from and written to this object,
        /// so edits land in the data directly.
        /// </summary>
        private TKwotyPozycjiSprawozdania source;

        private string rowName;

        private int level;

        private bool hasSumFormula;

        private string sumFormula;
        private RowType rowType;
        private IBilansRow parentRow;

        /// <summary>
        /// Passes NazwaPozycji as the description, which the Description setter writes back to the
        /// same field. The name starts empty and is set by the parent in AddDetails.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data)
            : this(data, string.Empty, data.NazwaPozycji)
        {
        }

        /// <summary>
        /// Initialised here and never replaced, so ChildRows is never null for this class.
        /// </summary>
        private System.Collections.Generic.List<IBilansRow> childRows = new System.Collections.Generic.List<IBilansRow>();

        public BilansDetailsRow(TKwotyPozycjiSprawozdania data, string name, string description)
        {
            source = data;
            Name = name;
            Description = description;
            // Every row built by this class is a details row, and RowType has no public setter.
            SetRowType(RowType.Details);
        }
        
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
                return source.KwotyPozycji.KwotaA;
            }
            set
            {
                source.KwotyPozycji.KwotaA = value;
                RaisePropertyChanged(av.mt(2056949747));
            }
        }

        public decimal KwotaB
        {
            get
            {
                return source.KwotyPozycji.KwotaB;
            }
            set
            {
                source.KwotyPozycji.KwotaB = value;
                RaisePropertyChanged(av.mt(2056949702));
            }
        }
        
        /// <summary>
        /// Maps the nullable value onto the KwotaB1Specified flag, the XmlSerializer pattern for an
        /// optional element. Setting null clears the flag and leaves KwotaB1 as it was; setting a
        /// value sets both.
        /// </summary>
        public Nullable<decimal> KwotaB1
        {
            get
            {
                if ((source.KwotyPozycji.KwotaB1Specified == true))
                {
                    return source.KwotyPozycji.KwotaB1;
                }
                return null;
            }
            set
            {
                if ((value.HasValue != true))
                {
                    source.KwotyPozycji.KwotaB1Specified = false;
                }
                else
                {
                    source.KwotyPozycji.KwotaB1Specified = true;
                    source.KwotyPozycji.KwotaB1 = value.Value;
                }
                RaisePropertyChanged(av.mt(2056949705));
            }
        }


        public string Name
        {
            get
            {
                return rowName;
            }
            set
            {
                rowName = value;
            }
        }
        
        /// <summary>
        /// Returns the text after the last underscore, e.g. "A_B_C" gives "C" and "ABC" gives
        /// "ABC". A null or empty name is returned unchanged, and setting this property has no
        /// effect.
        /// </summary>
        public string LocalName
        {
            get
            {
                if(!string.IsNullOrEmpty(Name))
                {
                    int index = Name.LastIndexOf('_');

                    if (index < 0)
                        return Name;
                    else return Name.Substring(index + 1);
                }
                else return Name;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Unlike Name, the description is stored in the data itself as NazwaPozycji.
        /// </summary>
        public string Description
        {
            get
            {
                return source.NazwaPozycji;
            }
            set
            {
                source.NazwaPozycji = value;
            }
        }

        public int Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }
        
        public bool HasSumFormula
        {
            get
            {
                return hasSumFormula;
            }
            set
            {
                hasSumFormula = value;
            }
        }

        public string SumFormula
        {
            get
            {
                return sumFormula;
            }
            set
            {
                sumFormula = value;
            }
        }

        /// <summary>
        /// True only when at least one child row has the Details type.
        /// </summary>
        public bool HasDetails
        {
            get
            {
                if ((ChildRows != null))
                {
                    return System.Linq.Enumerable.Any(ChildRows, (c) => c.RowType == RowType.Details);
                }
                return false;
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
                return rowType;
            }
        }

        private void SetRowType(RowType type)
        {
            rowType = type;
        }

        public object DataSource
        {
            get
            {
                return source;
            }
        }

        public System.Collections.Generic.List<IBilansRow> ChildRows
        {
            get
            {
                return childRows;
            }
        }

        public IBilansRow ParentRow
        {
            get
            {
                return parentRow;
            }
            set
            {
                parentRow = value;
            }
        }

        /// <summary>
        /// Starts a new empty entry with its own KwotyPozycji, so the amount properties of the new
        /// row can be read at once.
        /// </summary>
        public IBilansRow AddDetails()
        {
            TKwotyPozycjiSprawozdania pozycja = new TKwotyPozycjiSprawozdania();
            pozycja.KwotyPozycji = new TKwotyPozycji();
            return AddDetails(pozycja);
        }

        /// <summary>
        /// Casts untyped data and passes it on to the typed overload.
        /// </summary>
        public IBilansRow AddDetails(object data)
        {
            return AddDetails(data as TKwotyPozycjiSprawozdania);
        }

        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            IBilansRow row = null;
            // Makes sure the amount getters of the new row have an object to read.
            if((detailsData.KwotyPozycji == null))
            {
                detailsData.KwotyPozycji = new TKwotyPozycji();
            }
            // An entry with no name is named after this row's Name plus a fixed suffix.
            if ((string.IsNullOrEmpty(detailsData.NazwaPozycji) == true))
            {
                string name = (this.Name + av.mt(2056962689));
                detailsData.NazwaPozycji = name;
            }
            
            row = new BilansDetailsRow(detailsData);
            // Children sit one level deeper: a row at Level 2 makes a child at Level 3. The name
            // set next replaces the empty name given by the constructor.
            row.Level = (Level + 1);
            row.Name = (Name + av.mt(2056962689));
            this.childRows.Add(row);
            row.ParentRow = this;
            TKwotyPozycjiSprawozdania[] lista = this.source.Podpozycja;
            bool nowyWiersz = true;
            // If the entry is already in Podpozycja, the child row is still made but the array is
            // not grown, so the entry appears only once.
            if (((lista != null) 
                        && System.Linq.Enumerable.Contains(lista, detailsData)))
            {
                nowyWiersz = false;
            }
            
            if ((nowyWiersz == true))
            {
                // Grows the array by one and puts the entry last. For example, 3 entries become 4
                // with the new one at index 3, and a null array becomes a new one-element array,
                // since Array.Resize creates it.
                int newSize = ((lista != null) 
                            ? (lista.Length + 1)
                            : 1);
                System.Array.Resize(ref lista, newSize);
                lista[(lista.Length - 1)] = detailsData;
                // The resized array is a new object, so it must be assigned back to Podpozycja or
                // the entry would be lost.
                this.source.Podpozycja = lista;
            }
            
            return row;
        }

        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            // Unlinks the child, then drops every Podpozycja entry that is the same object as the
            // child's DataSource; the cast to object makes the comparison by reference.
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);
            TKwotyPozycjiSprawozdania[] lista = this.source.Podpozycja;
            lista = System.Linq.Enumerable.ToArray(
                System.Linq.Enumerable.Where(lista, (TKwotyPozycjiSprawozdania p) => (object)p != wierszUszczegolowienia.DataSource));
            this.source.Podpozycja = lista;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local first, so a subscriber leaving between the null check and
        /// the call cannot cause a call on null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler everythingEquals = this.PropertyChanged;
            if((everythingEquals != null))
            {
                everythingEquals(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
