/*
 * Adapts a TKwotaOkres record to the IInformacjaDodatkowaRow interface with two live amounts:
 * KwotaRBA maps to RB, and KwotaRPA maps to RP together with its Specified flag. The other amounts
 * and the PodstawaPrawna, Art, Ust, Pkt and Lit strings return null, and their setters do nothing.
 * The AddDetails methods return null and RemoveDetails does nothing. The constructor sets the
 * CanHaveValue flags so callers can tell that KwotaRPA is the only optional amount that accepts
 * input, and it marks the row as Main with no details.
 */
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
	public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
	{
		private TKwotaOkres data;
		private bool kwotaRBBCanHaveValue;
		private bool kwotaRBCCanHaveValue;
		private bool kwotaRPACanHaveValue;
		private bool kwotaRPBCanHaveValue;
		private bool kwotaRPCCanHaveValue;
		private bool canHaveDetails;
		private string name;
		private string description;
		private int level;
		private RowType rowType;
		private IInformacjaDodatkowaRow parentRow;

		public InformacjaDodatkowaKwotaRow(TKwotaOkres data)
			: this(data, string.Empty, string.Empty)
		{

		}

		public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name)
			: this(data, name, null)
		{
		}

		/// <summary>
		/// Nothing in this class adds to this list.
		/// </summary>
		private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
		public InformacjaDodatkowaKwotaRow(TKwotaOkres data, string name, string description)
		{
			this.data = data;
			this.Name = name;
			this.Description = description;
			RowType = RowType.Main;

			// These flags are set only here, through private setters, and they match which amount
			// properties actually store a value.
			KwotaRBBCanHaveValue = false;
			KwotaRBCCanHaveValue = false;
			KwotaRPACanHaveValue = true;
			KwotaRPBCanHaveValue = false;
			KwotaRPCCanHaveValue = false;
			CanHaveDetails = false;
		}



		public decimal KwotaRBA
		{
			// RB has no Specified flag, so this amount is always present.
			get { return this.data.RB; }
			set { this.data.RB = value; }
		}

		/// <summary>
		/// Reads as null and ignores writes; KwotaRBBCanHaveValue is false to match.
		/// </summary>
		public decimal? KwotaRBB
		{
			get { return null; }
			set { }
		}

		public decimal? KwotaRBC
		{
			get { return null; }
			set { }
		}

		public decimal? KwotaRPA
		{
			get
			{
				// RPSpecified decides presence. Writing null clears only the flag and leaves the
				// last RP number in the record.
				if (this.data.RPSpecified)
					return this.data.RP;
				return null;
			}
			set
			{
				if (value == null)
					this.data.RPSpecified = false;
				else
				{
					this.data.RPSpecified = true;
					this.data.RP = value.Value;
				}
			}
		}

		public decimal? KwotaRPB
		{
			get { return null; }
			set { }
		}

		public decimal? KwotaRPC
		{
			get { return null; }
			set { }
		}



		public bool KwotaRBBCanHaveValue
		{
			get { return kwotaRBBCanHaveValue; }
			private set { this.kwotaRBBCanHaveValue = value; }
		}


		public bool KwotaRBCCanHaveValue
		{
			get { return kwotaRBCCanHaveValue; }
			private set { this.kwotaRBCCanHaveValue = value; }
		}


		public bool KwotaRPACanHaveValue
		{
			get { return kwotaRPACanHaveValue; }
			private set { this.kwotaRPACanHaveValue = value; }
		}


		public bool KwotaRPBCanHaveValue
		{
			get { return kwotaRPBCanHaveValue; }
			private set { this.kwotaRPBCanHaveValue = value; }
		}


		public bool KwotaRPCCanHaveValue
		{
			get { return kwotaRPCCanHaveValue; }
			private set { this.kwotaRPCCanHaveValue = value; }
		}


		public bool CanHaveDetails
		{
			get { return canHaveDetails; }
			private set { this.canHaveDetails = value; }
		}



		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}



		public string PodstawaPrawna
		{
			get { return null; }
			set { }
		}

		public string Art
		{
			get { return null; }
			set { }
		}

		public string Ust
		{
			get { return null; }
			set { }
		}

		public string Pkt
		{
			get { return null; }
			set { }
		}

		public string Lit
		{
			get { return null; }
			set { }
		}




		public int Level
		{
			get { return this.level; }
			set { this.level = value; }
		}


		public RowType RowType
		{
			get { return this.rowType; }
			private set { this.rowType = value; }
		}



		public List<IInformacjaDodatkowaRow> ChildRows
		{
			get
			{
				return childRows;
			}
		}


		public IInformacjaDodatkowaRow ParentRow
		{
			get { return this.parentRow; }
			set { this.parentRow = value; }
		}


		public object DataSource
		{
			get { return this.data; }
		}



		/// <summary>
		/// CanHaveDetails is false, and each of these overloads returns null without creating a
		/// row.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			return null;
		}

		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			return null;
		}

		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			return null;
		}

		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return null;
		}

		/// <summary>
		/// Does nothing, since this class never gives the row any children.
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
		}
	}
}
