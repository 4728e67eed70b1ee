using System.Collections.Generic;
using System.ComponentModel;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A binding list that also takes many items at once and finds an item by a property value
    /// (BindingSource.Find).
    /// </summary>
    public class BindingListEx<T> : BindingList<T>
    {
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override bool SupportsSearchingCore
        {
            get { return true; }
        }

        protected override int FindCore(PropertyDescriptor prop, object key)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(prop.GetValue(this[i]), key))
                    return i;
            }
            return -1;
        }
    }
}
