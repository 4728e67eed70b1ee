using System;
using System.Collections.Generic;
using System.Linq;
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
    
    
    /// <summary>
    /// Represents Bilans Without Kwoty row in Bilans
    /// </summary>
    public class BilansBezKwotRow : System.ComponentModel.INotifyPropertyChanged, IBilansRow
    {
        
        /// <summary>
        /// Bilans Data
        /// </summary>
        private object bilansData;
        
        /// <summary>
        /// Property of the data holding the details collection
        /// </summary>
        private System.Reflection.PropertyInfo detailsProperty;
        
        /// <summary>
        /// Nazwa wiersza np. E_I
        /// </summary>
        private string name;
        
        /// <summary>
        /// Opis wiersza
        /// </summary>
        private string description;
        
        /// <summary>
        /// Poziom wcięcia
        /// </summary>
        private int level;
        
        /// <summary>
        /// Wiersz zawiera formule zsumowania pozycji
        /// </summary>
        private bool hasSumFormula;
        
        /// <summary>
        /// Formula zsumowania
        /// </summary>
        private string sumFormula;
        
        /// <summary>
        /// Typ wiersza w Bilansie
        /// </summary>
        private RowType rowType;
        
        /// <summary>
        /// Parent node of details collection, only used if row is details
        /// </summary>
        private IBilansRow parentRow;
        
        /// <summary>
        /// Handles property value changed
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public BilansBezKwotRow(object data) : 
                this(data, string.Empty, string.Empty)
        {
        }
        
        public BilansBezKwotRow(object data, string name) : 
                this(data, name, null)
        {
        }
        
        /// <summary>
        /// Kolekcja pozycji uszczegółowienia
        /// </summary>
        private System.Collections.Generic.List<IBilansRow> details = new System.Collections.Generic.List<IBilansRow>();
        
        public BilansBezKwotRow(object data, string name, string description)
        {
            this.bilansData = data;
            this.Name = name;
            this.Description = description;
            this.setRowType(RowType.Main);
            // Throws on a null data argument, so every constructor overload requires non-null
            // data.
            System.Type detailsDataType = data.GetType();
            var arrDetailsType = typeof(TKwotyPozycjiSprawozdania[]);
            // --- Wyszukuję [szczegoly]
            this.detailsProperty = detailsDataType.GetProperties().Where(x => x.PropertyType == arrDetailsType).Select(x => new { Prop = x, IdxFrom = x.Name.IndexOfAny(new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) }).Select(x => new { Prop = x, IdxTo = x.IdxFrom >= 0 ? x.Prop.Name.LastIndexOfAny(new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }) : -1 }).Select(x => new { Attrs = x, Num = x.Prop.IdxFrom >= 0 ? Int32.Parse(x.Prop.Prop.Name.Substring(x.Prop.IdxFrom, x.IdxTo - x.Prop.IdxFrom + 1)) : 0 }).OrderBy(x => x.Num).Select(x => x.Attrs.Prop.Prop).FirstOrDefault();
        }
        
        /// <summary>
        /// Wiersz ma kwoty i nie podlega ukrywaniu przez filtr kwot
        /// </summary>
        public bool HasKwoty
        {
            get
            {
                // Summary rows carry no amounts, so they can be hidden by an amount filter.
                return false;
            }
        }
        
        /// <summary>
        /// Wartość kwoty A
        /// </summary>
        public decimal KwotaA
        {
            get
            {
                // The amount setters on a summary row do nothing, so writes through IBilansRow are
                // silently dropped.
                return 0;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Wartość kwoty B
        /// </summary>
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
        /// Wartość kwoty B1
        /// </summary>
        public System.Nullable<decimal> KwotaB1
        {
            get
            {
                // A summary row never has a B1 value.
                return null;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Nazwa wiersza w Bilansie, np. A_III_7
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        
        /// <summary>
        /// Nazwa wiersza w Bilansie, np. A_III_7, bez prefiksów
        /// </summary>
        public string LocalName
        {
            get
            {
                // Returns the part after the last underscore; for example, A_III_7 gives 7. A name
                // without an underscore is returned unchanged, and null or empty is returned as
                // is.
                if ((string.IsNullOrEmpty(this.Name) == false))
                {
                    int ndx = Name.LastIndexOf('_');
                    if ((ndx < 0))
                    {
                        return Name;
                    }
                    return Name.Substring((ndx + 1));
                }
                return Name;
            }
            // Setting LocalName does nothing because it is always derived from Name.
            set
            {
            }
        }
        
        /// <summary>
        /// Opis wiersza
        /// </summary>
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        
        /// <summary>
        /// Poziom wcięcia wiersza, punktowany od 0
        /// </summary>
        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                this.level = value;
            }
        }
        
        /// <summary>
        /// Wiersz zawiera formułę zsumowania pozycji składowych
        /// </summary>
        public bool HasSumFormula
        {
            get
            {
                return this.hasSumFormula;
            }
            set
            {
                this.hasSumFormula = value;
            }
        }
        
        /// <summary>
        /// Formuła sumowania wiersza (od-do)
        /// </summary>
        public string SumFormula
        {
            get
            {
                return this.sumFormula;
            }
            set
            {
                this.sumFormula = value;
            }
        }
        
        /// <summary>
        /// Does it have details terminal nodes
        /// </summary>
        public bool HasDetails
        {
            get
            {
                if ((this.ChildRows != null))
                {
                    // Only children of type Details count, so the list is checked rather than just
                    // testing whether it is empty.
                    return this.ChildRows.Any(x => x.RowType == RowType.Details);
                }
                return false;
            }
        }
        
        /// <summary>
        /// Can have details terminal nodes
        /// </summary>
        public bool CanHaveDetails
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Type of the row in a Bilans schema
        /// </summary>
        public RowType RowType
        {
            get
            {
                return this.rowType;
            }
        }
        
        /// <summary>
        /// Type wiersza w Bilansie (Wiersz standardowy lub wiersz uszczegółowienia)
        /// </summary>
        private void setRowType(RowType value)
        {
            this.rowType = value;
        }
        
        /// <summary>
        /// Child rows accessor
        /// </summary>
        public System.Collections.Generic.List<IBilansRow> ChildRows
        {
            get
            {
                return this.details;
            }
        }
        
        /// <summary>
        /// Parent node of details collection, only used if row is details
        /// </summary>
        public IBilansRow ParentRow
        {
            get
            {
                return this.parentRow;
            }
            set
            {
                this.parentRow = value;
            }
        }
        
        /// <summary>
        /// Return model data
        /// </summary>
        public object DataSource
        {
            get
            {
                return this.bilansData;
            }
        }
        
        /// <summary>
        /// Dodaje uszczegóławiający wiersz
        /// </summary>
        public IBilansRow AddDetails()
        {
            // Creates a fresh item with an empty amounts block. Its name is filled in by the
            // overload it calls.
            TKwotyPozycjiSprawozdania lastdata = new TKwotyPozycjiSprawozdania();
            lastdata.KwotyPozycji = new TKwotyPozycji();
            return this.AddDetails(lastdata);
        }
        
        /// <summary>
        /// Dodaje uszczegóławiający wiersz
        /// </summary>
        public IBilansRow AddDetails(object data)
        {
            // Data of any other type becomes null here, and the overload below then throws when it
            // reads KwotyPozycji.
            return this.AddDetails(data as TKwotyPozycjiSprawozdania);
        }
        
        /// <summary>
        /// Dodaje uszczegóławiający wiersz
        /// </summary>
        public IBilansRow AddDetails(TKwotyPozycjiSprawozdania detailsData)
        {
            IBilansRow childRow = null;
            // Without a details property no row is created and null is returned, so callers must
            // handle a null result.
            if ((this.detailsProperty != null))
            {
                // --- KwotyPozycji musi zostać zainicjalizowane.
                if ((detailsData.KwotyPozycji == null))
                {
                    detailsData.KwotyPozycji = new TKwotyPozycji();
                }
                // --- Nazwa
                if ((string.IsNullOrEmpty(detailsData.NazwaPozycji) == true))
                {
                    string name = (this.Name + "_PB");
                    detailsData.NazwaPozycji = name;
                }
                // --- Dodaję wiersz do kolekcji
                childRow = new BilansDetailsRow(detailsData);
                childRow.Level = (this.Level + 1);
                // Child rows always get the parent's name plus "_PB", whatever NazwaPozycji says,
                // so LocalName of every detail row is "PB".
                childRow.Name = (this.Name + "_PB");
                this.details.Add(childRow);
                // The parent link is set after the row is added to the list, and both happen
                // before the model is updated.
                childRow.ParentRow = this;
                // --- Zadeklarowane szczegóły
                TKwotyPozycjiSprawozdania[] t = ((TKwotyPozycjiSprawozdania[])(this.detailsProperty.GetValue(this.bilansData, null)));
                // --- Dodaję wiersz do modelu
                bool add = true;
                // Skips appending when the same instance is already in the array. This happens
                // when rows are being rebuilt from model data that already holds the item, and it
                // keeps the item from appearing twice.
                if (((t != null) 
                            && t.Contains(detailsData)))
                {
                    add = false;
                }
                if (add)
                {
                    // A null array becomes a one-element array. Otherwise the array grows by one;
                    // for example, a length of 3 becomes 4 and the new item goes in at index 3.
                    int len = ((t == null) ? 1 : (t.Length + 1));
                    Array.Resize(ref t, len);
                    t[(t.Length - 1)] = detailsData;
                    // Array.Resize returns a new array, so it has to be written back through the
                    // property or the model never sees the addition.
                    this.detailsProperty.SetValue(this.bilansData, t, null);
                }
            }
            return childRow;
        }
        
        /// <summary>
        /// Removes details row
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            // --- Usuwam wiersz z kolekcji
            wierszUszczegolowienia.ParentRow = null;
            // Only the first matching entry is taken out of the child list.
            this.details.Remove(wierszUszczegolowienia);
            // --- Usuwam wiersz z modelu
            TKwotyPozycjiSprawozdania[] t = ((TKwotyPozycjiSprawozdania[])(this.detailsProperty.GetValue(this.bilansData, null)));
            // Filters by reference, so every array slot holding this same instance is removed.
            // Unlike AddDetails, this does not check detailsProperty or the array for null, so
            // calling it on a row with no details property or with a null array throws.
            t = t.Where(x => (x != wierszUszczegolowienia.DataSource)).ToArray();
            this.detailsProperty.SetValue(this.bilansData, t, null);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                handler = this.propertyChanged;
                // This is a lock-free subscribe. It retries the combine until no other thread has
                // replaced the delegate between the read and the swap, so no concurrent
                // subscription is lost.
                do
                {
                    oldHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(oldHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, oldHandler);
                }
                while ((handler != oldHandler));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                handler = this.propertyChanged;
                // This is the same compare-and-swap retry loop for unsubscribing.
                do
                {
                    oldHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(oldHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, oldHandler);
                }
                while ((handler != oldHandler));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first so an unsubscribe on another thread between
            // the null check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Represents Bilans Details row in Bilans
    /// </summary>
    public class BilansDetailsRow : System.ComponentModel.INotifyPropertyChanged, IBilansRow
    {
        
        /// <summary>
        /// Details data
        /// </summary>
        private TKwotyPozycjiSprawozdania bilansData;
        
        /// <summary>
        /// Nazwa wiersza np. E_I_PB
        /// </summary>
        private string name;
        
        /// <summary>
        /// Poziom wcięcia
        /// </summary>
        private int level;
        
        /// <summary>
        /// Wiersz zawiera formule zsumowania pozycji
        /// </summary>
        private bool hasSumFormula;
        
        /// <summary>
        /// Formula zsumowania
        /// </summary>
        private string sumFormula;
        
        /// <summary>
        /// Typ wiersza w Bilansie
        /// </summary>
        private RowType rowType;
        
        /// <summary>
        /// Parent node of details collection, only used if row is details
        /// </summary>
        private IBilansRow parentRow;
        
        /// <summary>
        /// Handles property value changed
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// The name starts empty. The description comes from NazwaPozycji, and a null data argument
        /// throws here.
        /// </summary>
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data) : 
                this(data, string.Empty, data.NazwaPozycji)
        {
        }
        
        /// <summary>
        /// Kolekcja pozycji uszczegółowienia
        /// </summary>
        private System.Collections.Generic.List<IBilansRow> details = new System.Collections.Generic.List<IBilansRow>();
        
        public BilansDetailsRow(TKwotyPozycjiSprawozdania data, string name, string description)
        {
            this.bilansData = data;
            this.Name = name;
            this.Description = description;
            this.setRowType(RowType.Details);
        }
        
        /// <summary>
        /// Wiersz ma kwoty i nie podlega ukrywaniu przez filtr kwot
        /// </summary>
        public bool HasKwoty
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Wartość kwoty A
        /// </summary>
        public decimal KwotaA
        {
            get
            {
                // Requires KwotyPozycji to be non-null. AddDetails makes sure of this, but direct
                // construction does not.
                return this.bilansData.KwotyPozycji.KwotaA;
            }
            set
            {
                this.bilansData.KwotyPozycji.KwotaA = value;
                this.RaisePropertyChanged("KwotaA");
            }
        }
        
        /// <summary>
        /// Wartość kwoty B
        /// </summary>
        public decimal KwotaB
        {
            get
            {
                return this.bilansData.KwotyPozycji.KwotaB;
            }
            set
            {
                this.bilansData.KwotyPozycji.KwotaB = value;
                this.RaisePropertyChanged("KwotaB");
            }
        }
        
        /// <summary>
        /// Wartość kwoty B1
        /// </summary>
        public System.Nullable<decimal> KwotaB1
        {
            get
            {
                // When KwotaB1Specified is false, whatever value is stored in KwotaB1 is ignored
                // and null is reported.
                if ((this.bilansData.KwotyPozycji.KwotaB1Specified == true))
                {
                    return new System.Nullable<decimal>(this.bilansData.KwotyPozycji.KwotaB1);
                }
                return null;
            }
            set
            {
                // Clearing B1 only resets the flag and leaves the old number in place. It is
                // hidden again because the getter checks the flag.
                if ((value.HasValue == false))
                {
                    this.bilansData.KwotyPozycji.KwotaB1Specified = false;
                }
                else
                {
                    // The flag is set before the value, so both are in step once the setter
                    // returns.
                    this.bilansData.KwotyPozycji.KwotaB1Specified = true;
                    this.bilansData.KwotyPozycji.KwotaB1 = value.Value;
                }
                this.RaisePropertyChanged("KwotaB1");
            }
        }
        
        /// <summary>
        /// Nazwa wiersza w Bilansie, np. A_III_7_PB
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        
        /// <summary>
        /// Nazwa wiersza w Bilansie, np. A_III_7_PB, bez prefiksów
        /// </summary>
        public string LocalName
        {
            get
            {
                if ((string.IsNullOrEmpty(this.Name) == false))
                {
                    int ndx = Name.LastIndexOf('_');
                    if ((ndx < 0))
                    {
                        return Name;
                    }
                    return Name.Substring((ndx + 1));
                }
                return Name;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Opis wiersza
        /// </summary>
        public string Description
        {
            get
            {
                // The description is stored in the model's NazwaPozycji rather than in a field, so
                // edits here change the saved item name.
                return this.bilansData.NazwaPozycji;
            }
            set
            {
                this.bilansData.NazwaPozycji = value;
            }
        }
        
        /// <summary>
        /// Poziom wcięcia wiersza, punktowany od 0
        /// </summary>
        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                this.level = value;
            }
        }
        
        /// <summary>
        /// Wiersz zawiera formułę zsumowania pozycji składowych
        /// </summary>
        public bool HasSumFormula
        {
            get
            {
                return this.hasSumFormula;
            }
            set
            {
                this.hasSumFormula = value;
            }
        }
        
        /// <summary>
        /// Formuła sumowania wiersza (od-do)
        /// </summary>
        public string SumFormula
        {
            get
            {
                return this.sumFormula;
            }
            set
            {
                this.sumFormula = value;
            }
        }
        
        /// <summary>
        /// Does it have details terminal nodes
        /// </summary>
        public bool HasDetails
        {
            get
            {
                if ((this.ChildRows != null))
                {
                    return this.ChildRows.Any(x => x.RowType == RowType.Details);
                }
                return false;
            }
        }
        
        /// <summary>
        /// Can have details terminal nodes
        /// </summary>
        public bool CanHaveDetails
        {
            get
            {
                // Detail rows are leaves, and the AddDetails overloads below always return null.
                return false;
            }
        }
        
        /// <summary>
        /// Type of the row in a Bilans schema
        /// </summary>
        public RowType RowType
        {
            get
            {
                return this.rowType;
            }
        }
        
        /// <summary>
        /// Type wiersza w Bilansie (Wiersz standardowy lub wiersz uszczegółowienia)
        /// </summary>
        private void setRowType(RowType value)
        {
            this.rowType = value;
        }
        
        /// <summary>
        /// Return model data
        /// </summary>
        public object DataSource
        {
            get
            {
                return this.bilansData;
            }
        }
        
        /// <summary>
        /// Child rows accessor
        /// </summary>
        public System.Collections.Generic.List<IBilansRow> ChildRows
        {
            get
            {
                return this.details;
            }
        }
        
        /// <summary>
        /// Parent node of details collection, only used if row is details
        /// </summary>
        public IBilansRow ParentRow
        {
            get
            {
                return this.parentRow;
            }
            set
            {
                this.parentRow = value;
            }
        }
        
        /// <summary>
        /// Dodaje uszczegóławiający wiersz
        /// </summary>
        public IBilansRow AddDetails()
        {
            return null;
        }
        
        /// <summary>
        /// Dodaje uszczegóławiający wiersz
        /// </summary>
        public IBilansRow AddDetails(object data)
        {
            return null;
        }
        
        /// <summary>
        /// Removes details row
        /// </summary>
        public void RemoveDetails(IBilansRow wierszUszczegolowienia)
        {
            // This only detaches the row from the list. A detail row has no model array to update.
            wierszUszczegolowienia.ParentRow = null;
            this.details.Remove(wierszUszczegolowienia);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                handler = this.propertyChanged;
                do
                {
                    oldHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(oldHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, oldHandler);
                }
                while ((handler != oldHandler));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                handler = this.propertyChanged;
                do
                {
                    oldHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(oldHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, oldHandler);
                }
                while ((handler != oldHandler));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
