namespace Subro.Controls
{
    /// <summary>
    /// One group of neighbouring rows with the same group value.
    /// </summary>
    public class GroupRow : IGroupRow
    {
        internal GroupRow(int index, object value, object[] rows)
        {
            Index = index;
            Value = value;
            Rows = rows;
        }

        public int Index { get; private set; }
        public object Value { get; private set; }
        public int Count { get { return Rows.Length; } }
        public object[] Rows { get; private set; }
    }
}
