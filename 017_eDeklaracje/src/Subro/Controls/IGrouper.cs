using System;
using System.Collections.Generic;

using System.ComponentModel;

namespace Subro.Controls
{
    /// <summary>
    /// My try to make an interface.
	/// This is more or less useful when you're making a grouper that
	/// doesn't act directly on a DataGridView but acts on another control
	/// or class.
    /// </summary>
    public interface IGrouper
    {
        /// <summary>
        /// Grouping can be set by column name or by property descriptor. RemoveGrouping clears it.
        /// </summary>
        void SetGroupOn(string col);
        void SetGroupOn(PropertyDescriptor col);
        void RemoveGrouping();

		/// <summary>
		/// Changing grouping goes through this property or the SetGroupOn overloads.
		/// </summary>
		GroupingInfo GroupOn{get;set;}

		/// <summary>
		/// PropertiesChanged and GroupingChanged are raised separately, so listeners may need both.
		/// </summary>
		event EventHandler PropertiesChanged;
		event EventHandler GroupingChanged;

        /// <summary>
        /// Return a list of objects that can be grouped upon.
        /// </summary>
        /// <returns>A IEnumerable of PropertyDescriptors that can be used for grouping</returns>
        IEnumerable<PropertyDescriptor> GetProperties();

    }
}
