using System.Collections.Generic;
using System.ComponentModel;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A binding list that also takes many items at once.
    /// </summary>
    public class BindingListEx<T> : BindingList<T>
    {
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                Add(item);
        }
    }
}
