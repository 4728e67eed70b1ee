using System.ComponentModel;

namespace Subro.Controls
{
    /// <summary>
    /// What rows are grouped by: a property of the row objects or a function of the row.
    /// </summary>
    public class GroupingInfo
    {
        private readonly GroupingDelegate getValue;

        public GroupingInfo(PropertyDescriptor property)
            : this(property.Name, property.GetValue)
        {
            Property = property;
        }

        public GroupingInfo(string name, GroupingDelegate getValue)
        {
            Name = name;
            this.getValue = getValue;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Null when grouping by a function.
        /// </summary>
        public PropertyDescriptor Property { get; private set; }

        public object GetGroupValue(object row)
        {
            return getValue(row);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
