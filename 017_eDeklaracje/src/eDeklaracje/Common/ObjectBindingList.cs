/*
 * A bindable list that wraps a List<T> and reports changes through the IBindingList ListChanged
 * event, so a bound control can follow adds, removals, replacements and sorts. Items that
 * implement INotifyPropertyChanged are subscribed to when they enter the list and unsubscribed
 * when they leave; each property change calls the virtual Modify hook and then raises ItemChanged
 * at the item's index. Removals first ask the virtual Delete hook and change nothing if it returns
 * false. Sorting reorders the wrapped list in place with PropertyComparer and announces a Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace eDeklaracje.Common
{
    /// <summary>
    /// Bindowana kolekcja klas syncbusinessbase
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ObjectBindingList<T> : IBindingList, IList, IEnumerable<T>, IRaiseItemChangedEvents
    {

        protected List<T> listaDanych;

        public ObjectBindingList()
        {
            this.listaDanych = new List<T>();
        }

        /// <summary>
        /// Copies the source straight into the backing list and subscribes to each item without
        /// raising ListChanged, unlike AddRange; a null source yields an empty list.
        /// </summary>
        public ObjectBindingList(IEnumerable<T> daneZrodlowe)
            : this()
        {
            if (daneZrodlowe != null)
            {
                listaDanych.AddRange(daneZrodlowe);
                foreach (var item in listaDanych)
                {
                    DodajSledzenieZmian(item as INotifyPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Goes through Add for every item, so each one is subscribed and raises its own ItemAdded
        /// event with its new index.
        /// </summary>
        public virtual void AddRange(IEnumerable<T> daneZrodlowe)
        {
            if (daneZrodlowe != null)
            {
                foreach (var item in daneZrodlowe)
                {
                    this.Add(item);
                }
            }
        }

        protected bool alowEdit = true;
        /// <summary>
        /// Left false by default; AddNew throws NotSupportedException unless a subclass overrides
        /// it.
        /// </summary>
        protected bool allowNew;
        protected bool allowRemove = true;
        protected bool supportsChangenotification = true;
        protected bool supportsSearching = true;
        protected bool supportsSorting = true;
        protected bool raisesItemChangedEvents = true;

        protected ListSortDirection sortDir;
        protected PropertyDescriptor sort;

        public event ListChangedEventHandler ListChanged;

        public virtual object AddNew()
        {
            throw new NotSupportedException();
        }

        public virtual bool AllowEdit
        {
            get { return this.alowEdit; }
        }

        public virtual bool AllowNew
        {
            get { return this.allowNew; }
        }

        public virtual bool AllowRemove
        {
            get { return this.allowRemove; }
        }

        /// <summary>
        /// Reorders the backing list in place, records the property and direction that
        /// SortProperty, SortDirection and IsSorted report, and raises Reset with index -1 because
        /// many positions may have moved.
        /// </summary>
        public virtual void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            listaDanych.Sort(new PropertyComparer<T>(property, direction));
            this.sort = property;
            sortDir = direction;
            OnListChanged(ListChangedType.Reset, -1);
        }

        /// <summary>
        /// Linear scan that reads the property from each item and compares with object.Equals, so
        /// boxed values match by value (an int key 5 finds a property holding 5); returns the first
        /// matching index, or -1.
        /// </summary>
        public virtual int Find(PropertyDescriptor property, object key)
        {
            for (int i = 0; i < listaDanych.Count; i++)
            {
                T obiekt = listaDanych[i];
                if (object.Equals(property.GetValue(obiekt), key))
                    return i;
            }
            return -1;
        }

        public virtual bool IsSorted
        {
            get { return this.SortProperty != null; }
        }

        public virtual ListSortDirection SortDirection
        {
            get { return sortDir; }
        }

        public virtual PropertyDescriptor SortProperty
        {
            get { return sort; }
        }

        public virtual bool SupportsChangeNotification
        {
            get { return this.supportsChangenotification; }
        }

        public virtual bool SupportsSearching
        {
            get { return this.supportsSearching; }
        }

        public virtual bool SupportsSorting
        {
            get { return this.supportsSorting; }
        }


        #region trackExternalChanges

        /// <summary>
        /// Dodaje tracking zmian w obiektach
        /// </summary>
        /// <param name="obiekt"></param>
        protected virtual void DodajSledzenieZmian(INotifyPropertyChanged obiekt)
        {
            if (obiekt != null)
            {
                // Adding the same item twice subscribes twice, so one property change then raises
                // two ItemChanged events.
                obiekt.PropertyChanged += new PropertyChangedEventHandler(obiekt_PropertyChanged);
            }
        }

        protected virtual void UsunSledzenieZmian(INotifyPropertyChanged obiekt)
        {
            if (obiekt != null)
            {
                // A newly built delegate still removes the earlier handler because delegates
                // compare by target and method; removing one subscription leaves any duplicate in
                // place.
                obiekt.PropertyChanged -= new PropertyChangedEventHandler(obiekt_PropertyChanged);
            }
        }

        protected virtual void obiekt_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // sender must be a T or the cast throws; Modify runs before the event so listeners see
            // its effects. IndexOf gives the item's first position, or -1 if it is no longer in
            // the list.
            this.Modify((T)sender);
            this.OnListChanged(ListChangedType.ItemChanged, this.IndexOf(sender));
        }

        #endregion

        #region metody do overridowania w dzieciach

        /// <summary>
        /// Empty hook called for every tracked property change; subclasses override it to react to
        /// edits.
        /// </summary>
        protected virtual void Modify(T obj)
        {
        }

        /// <summary>
        /// zwraca true jak mozna skasowac / false jak juz skasowano lub nie mozna skasowac
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual bool Delete(T obj)
        {
            return true;
        }

        #endregion


        #region operacje na listaDanych

        public virtual int Add(object value)
        {
            // The cast throws InvalidCastException for a value that is not a T; the returned index
            // is the appended position, Count - 1 after the add.
            this.listaDanych.Add((T)value);
            this.DodajSledzenieZmian(value as INotifyPropertyChanged);
            int idx = this.listaDanych.Count - 1;
            this.OnListChanged(ListChangedType.ItemAdded, idx);
            return idx;
        }

        public virtual void Clear()
        {
            // Unsubscribes every item before dropping it, so cleared items stop raising events
            // into this list; Delete is not consulted here.
            foreach (T itemL in listaDanych)
            {
                this.UsunSledzenieZmian(itemL as INotifyPropertyChanged);
            }
            this.listaDanych.Clear();
            this.OnListChanged(ListChangedType.Reset, -1);
        }

        public virtual bool Contains(object value)
        {
            return this.listaDanych.Contains((T)value);
        }

        public virtual int IndexOf(object value)
        {
            return this.listaDanych.IndexOf((T)value);
        }

        public virtual void Insert(int index, object value)
        {
            this.listaDanych.Insert(index, (T)value);
            this.DodajSledzenieZmian(value as INotifyPropertyChanged);
            this.OnListChanged(ListChangedType.ItemAdded, index);
        }

        public virtual bool IsFixedSize
        {
            get { return false; }
        }

        public virtual bool IsReadOnly
        {
            get { return false; }
        }

        public virtual void Remove(object value)
        {
            // The index is taken before removal so the ItemDeleted event reports the position the
            // item had; List.Remove then drops the first equal element.
            int index = IndexOf(value);
            if (this.Delete((T)value))
            {
                this.UsunSledzenieZmian(value as INotifyPropertyChanged);
                this.listaDanych.Remove((T)value);
                this.OnListChanged(ListChangedType.ItemDeleted, index);
            }
        }

        public virtual void RemoveAt(int index)
        {
            T value = this.listaDanych[index];
            if (this.Delete(value))
            {
                this.UsunSledzenieZmian(value as INotifyPropertyChanged);
                this.listaDanych.RemoveAt(index);
                this.OnListChanged(ListChangedType.ItemDeleted, index);
            }
        }

        object IList.this[int index]
        {
            get
            {
                return this.listaDanych[index];
            }
            set
            {
                // Replacing an item moves the subscription from the old item to the new one and
                // reports ItemChanged rather than a delete plus an add.
                T old = this.listaDanych[index];
                this.UsunSledzenieZmian(old as INotifyPropertyChanged);
                this.listaDanych[index] = (T)value;
                DodajSledzenieZmian(value as INotifyPropertyChanged);
                this.OnListChanged(ListChangedType.ItemChanged, index);
            }
        }

        public virtual T this[int index]
        {
            get
            {
                return this.listaDanych[index];
            }
            set
            {
                T old = this.listaDanych[index];
                this.UsunSledzenieZmian(old as INotifyPropertyChanged);
                this.listaDanych[index] = value;
                DodajSledzenieZmian(value as INotifyPropertyChanged);
                this.OnListChanged(ListChangedType.ItemChanged, index);
            }
        }

        public void CopyTo(Array array, int index)
        {
            // The target must be a T[]; an Array of another element type makes the cast throw.
            this.listaDanych.CopyTo((T[])array, index);
        }

        public virtual int Count
        {
            get { return listaDanych.Count; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return null; }
        }

        /// <summary>
        /// Returns the List enumerator, so changing the list while enumerating it, such as removing
        /// items in a foreach over this list, throws InvalidOperationException.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return this.listaDanych.GetEnumerator();
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return this.listaDanych.GetEnumerator();
        }


        #endregion


        public void AddIndex(PropertyDescriptor property)
        {
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
        }

        public void RemoveSort()
        {
        }

        protected virtual void OnListChanged(ListChangedType typ, int index)
        {
            if (this.ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(typ, index));
        }

        public virtual bool RaisesItemChangedEvents
        {
            get { return this.raisesItemChangedEvents; }
        }
    }
}
