/*
 * Groups rows of a DataGridView by a value taken from each row's bound object. Setting
 * DataGridView moves the DataSourceChanged and DataBindingComplete handlers from the old grid to
 * the new one. Setting GroupOn sorts the bound list by the grouping property when the list can
 * sort, then recomputes the group dividers and raises GroupingChanged. Groups splits the grid's
 * rows into runs of equal values, and MarkGroups turns the last row of each run into a divider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Subro.Controls
{
    /// <summary>
    /// Groups the rows of a bound DataGridView: sorts the data by the group value so that each
    /// group's rows stand together, and separates the groups with a thicker line under the last
    /// row of each group.
    /// </summary>
    public class DataGridViewGrouper : Component, IGrouper
    {
        private DataGridView grid;
        /// <summary>
        /// The current grouping; null means the grid is not grouped, so Groups is empty and
        /// MarkGroups leaves every divider at 0.
        /// </summary>
        private GroupingInfo groupOn;

        public DataGridViewGrouper()
        {
        }

        public DataGridViewGrouper(DataGridView grid)
        {
            DataGridView = grid;
        }

        public event EventHandler PropertiesChanged;
        public event EventHandler GroupingChanged;

        public DataGridView DataGridView
        {
            get { return grid; }
            set
            {
                // Unhooks the previous grid so that rebinding it no longer changes its dividers.
                if (grid != null)
                {
                    grid.DataSourceChanged -= grid_DataSourceChanged;
                    grid.DataBindingComplete -= grid_DataBindingComplete;
                }
                grid = value;
                if (grid != null)
                {
                    grid.DataSourceChanged += grid_DataSourceChanged;
                    grid.DataBindingComplete += grid_DataBindingComplete;
                }
                OnPropertiesChanged();
            }
        }

        public GroupingInfo GroupOn
        {
            get { return groupOn; }
            set
            {
                groupOn = value;
                if (groupOn != null && groupOn.Property != null)
                {
                    var list = ListBindingHelper.GetList(grid.DataSource, grid.DataMember) as IBindingList;
                    // A list that cannot sort keeps its order, so groups are only runs of
                    // neighbouring equal values and the same value can form several groups;
                    // grouping by a function (Property null) never sorts.
                    if (list != null && list.SupportsSorting)
                        list.ApplySort(groupOn.Property, ListSortDirection.Ascending);
                }
                // Runs after the sort so the dividers match the new row order.
                MarkGroups();
                if (GroupingChanged != null)
                    GroupingChanged(this, EventArgs.Empty);
            }
        }

        public void SetGroupOn(string col)
        {
            var column = grid.Columns[col];
            // If no column has that name, the text itself is used as the property name; if no
            // property has that name, ArgumentException is thrown.
            string name = column != null && !string.IsNullOrEmpty(column.DataPropertyName) ? column.DataPropertyName : col;
            var property = GetProperties().FirstOrDefault(p => p.Name == name);
            if (property == null)
                throw new ArgumentException("Nie ma takiej kolumny: " + col);
            SetGroupOn(property);
        }

        public void SetGroupOn(PropertyDescriptor col)
        {
            GroupOn = col == null ? null : new GroupingInfo(col);
        }

        public void RemoveGrouping()
        {
            GroupOn = null;
        }

        public IEnumerable<PropertyDescriptor> GetProperties()
        {
            if (grid == null || grid.DataSource == null)
                return new PropertyDescriptor[0];
            // Property sources are tried in order: the list's ITypedList descriptors, then the
            // runtime properties of the first item, then the declared item type.
            object list = ListBindingHelper.GetList(grid.DataSource, grid.DataMember);
            var typed = list as ITypedList;
            if (typed != null)
                return typed.GetItemProperties(null).Cast<PropertyDescriptor>();
            var items = list as System.Collections.IList;
            if (items != null && items.Count > 0 && items[0] != null)
                return TypeDescriptor.GetProperties(items[0]).Cast<PropertyDescriptor>();
            return TypeDescriptor.GetProperties(ListBindingHelper.GetListItemType(list)).Cast<PropertyDescriptor>();
        }

        /// <summary>
        /// The groups in the order the grid shows them; empty while not grouping.
        /// </summary>
        public IGroupRow[] Groups
        {
            get
            {
                var groups = new List<IGroupRow>();
                if (grid == null || groupOn == null)
                    return groups.ToArray();
                int start = 0;
                // The new-row placeholder is skipped; it is the grid's last row, so the remaining
                // indices still match grid.Rows.
                var items = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.DataBoundItem).ToArray();
                for (int i = 1; i <= items.Length; i++)
                {
                    // Each item is compared with the first item of the current run, using static
                    // Equals so null values compare. For values A, A, B: i=2 closes group (0, A, 2
                    // rows), and i=3 (the end) closes (2, B, 1 row). With no items, the loop never
                    // runs.
                    if (i == items.Length || !Equals(groupOn.GetGroupValue(items[i]), groupOn.GetGroupValue(items[start])))
                    {
                        groups.Add(new GroupRow(start, groupOn.GetGroupValue(items[start]), items.Skip(start).Take(i - start).ToArray()));
                        start = i;
                    }
                }
                return groups.ToArray();
            }
        }

        private void MarkGroups()
        {
            if (grid == null)
                return;
            // Clears every divider first so those of an earlier grouping don't remain.
            foreach (DataGridViewRow row in grid.Rows)
                row.DividerHeight = 0;
            foreach (var group in Groups)
                grid.Rows[group.Index + group.Count - 1].DividerHeight = 2;
        }

        private void OnPropertiesChanged()
        {
            if (PropertiesChanged != null)
                PropertiesChanged(this, EventArgs.Empty);
        }

        private void grid_DataSourceChanged(object sender, EventArgs e)
        {
            OnPropertiesChanged();
        }

        private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rebinding rebuilds the rows, so the dividers are set again.
            MarkGroups();
        }
    }
}
