/*
 * Declares a row in a tree: each row has a RowType, names, decimal amounts and a DataSource, links
 * to a ParentRow and ChildRows, and raises change notifications through INotifyPropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Calrivio.Forms
{
	public interface IBilansRow : INotifyPropertyChanged
	{
		RowType RowType { get; }

		string Name { get; set; }

		string LocalName { get; set; }

		string Description { get; set; }

		object DataSource { get; }

		bool HasKwoty { get; }

		decimal KwotaA { get; set; }

		decimal KwotaB { get; set; }

		/// <summary>
		/// KwotaB1 is the only nullable amount here, so it can be absent where KwotaA and KwotaB
		/// always hold a value.
		/// </summary>
		decimal? KwotaB1 { get; set; }

		int Level { get; set; }
		
		IBilansRow ParentRow { get; set; }

		List<IBilansRow> ChildRows {get;}

		IBilansRow AddDetails();

		IBilansRow AddDetails(object dane);

		/// <summary>
		/// HasSumFormula is set separately from SumFormula, so an implementation must keep the two
		/// consistent.
		/// </summary>
		bool HasSumFormula { get; set; }

		string SumFormula { get; set; }

		bool HasDetails { get; }

		bool CanHaveDetails { get; }

		void RemoveDetails(IBilansRow wierszUszczegolowienia);

	}


}
