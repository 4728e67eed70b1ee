using System;

namespace Subro.Controls
{

	/// <summary>
	/// Focuses on the IGroupRow interface.
	/// </summary>
	public interface IGroupRow
	{
		/// <summary>
		/// Gets the index of the group row.
		/// </summary>
		/// <value>The index of the group row.</value>
		int Index { get;}

		/// <summary>
		/// Gets the value that defines this group row.
		/// </summary>
		/// <value>The value.</value>
		object Value { get;}

		/// <summary>
		/// Gets the row count.
		/// </summary>
		/// <value>The row count.</value>
		int Count{get;}

		/// <summary>
		/// Gets the rows contained in this grouprow
		/// </summary>
		/// <value>The rows.</value>
		object[] Rows{get;}

	}
}
