/*
 * Compares two objects by the value of one property, in the ascending or descending direction
 * chosen at construction; ObjectBindingList uses it in ApplySort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace eDeklaracje.Common
{
    /// <summary>
    /// porownuje dwa obiekty wg pola
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PropertyComparer<T>: IComparer<T>
    {
        private PropertyDescriptor propDesc;
        private Comparer comparer;
        private Int32 modifier = 1;

        public PropertyComparer(PropertyDescriptor propertyDesc, ListSortDirection direction)
        {
            this.propDesc = propertyDesc;
            this.comparer = Comparer.Default;
            // Any direction value other than the two handled leaves modifier at 1, that is,
            // ascending.
            switch (direction)
            {
                case ListSortDirection.Ascending:
                    modifier = 1;
                    break;
                case ListSortDirection.Descending:
                    modifier = -1;
                    break;
            }
        }

        public int Compare(T x, T y)
        {
            // Comparer.Default puts null before any value and throws ArgumentException when the
            // values do not implement IComparable.
            return modifier * this.comparer.Compare(propDesc.GetValue(x), propDesc.GetValue(y));
        }
    }
}
