namespace Calrivio.Forms
{
	/// <summary>
	/// Kinds of row; the numeric values are fixed explicitly.
	/// </summary>
	public enum RowType
	{
		Main = 0,
		Details = 1,
		DetailsPodstawaPrawna = 2,
		// Names the statement view's grids give the same kinds.
		Uszczegolowienie = Details,
		General = Details,
	}
}
