/*
 * Adapts a TKwotaOkresInformacjiDodatkowej record, which holds an RB and an RP amount set, to the
 * IInformacjaDodatkowaRow interface as a Details row. Each side has a required KwotaA and optional
 * KwotaB and KwotaC values. The KwotaRB and KwotaRP properties map onto them, turning each
 * Specified flag into a nullable value. All five CanHaveValue flags are true, but the details
 * operations are inert: CanHaveDetails is false, the AddDetails methods return null and
 * RemoveDetails does nothing. The PodstawaPrawna, Art, Ust, Pkt and Lit strings read as null and
 * ignore writes.
 */
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20.FormServiceTypes
{
	public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
	{
		private TKwotaOkresInformacjiDodatkowej data;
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

		public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data)
			: this(data, string.Empty, string.Empty)
		{

		}

		public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name)
			: this(data, name, null)
		{
		}

		private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
		public InformacjaDodatkowaPozostalaRow(TKwotaOkresInformacjiDodatkowej data, string name, string description)
		{
			this.data = data;
			this.Name = name;
			this.Description = description;
			// Unlike InformacjaDodatkowaKwotaRow, this row is typed Details, and every one of its
			// amounts accepts input.
			RowType = RowType.Details;

			CanHaveDetails = false;
			KwotaRBBCanHaveValue = true;
			KwotaRBCCanHaveValue = true;
			KwotaRPACanHaveValue = true;
			KwotaRPBCanHaveValue = true;
			KwotaRPCCanHaveValue = true;

			// RB and RP are created when missing so that every amount getter and setter can
			// dereference them. The new objects are written into the caller's record itself.
			if (data.RB == null)
				data.RB = new TKwotaInformacjiDodatkowej();
			if (data.RP == null)
				data.RP = new TKwotaInformacjiDodatkowej();
		}

		public decimal KwotaRBA
		{
			// KwotaA is a plain decimal on the RB side created in the constructor, so this amount
			// always has a value.
			get { return this.data.RB.KwotaA; }
			set { this.data.RB.KwotaA = value; }
		}

		public decimal? KwotaRBB
		{
			get
			{
				// A cleared flag reads as null. Setting null clears only the flag and keeps the
				// old number.
				if (this.data.RB.KwotaBSpecified)
					return this.data.RB.KwotaB;
				return null;
			}
			set
			{
				if (value == null)
					this.data.RB.KwotaBSpecified = false;
				else
				{
					this.data.RB.KwotaBSpecified = true;
					this.data.RB.KwotaB = value.Value;
				}
			}
		}

		public decimal? KwotaRBC
		{
			get
			{
				if (this.data.RB.KwotaCSpecified)
					return this.data.RB.KwotaC;
				return null;
			}
			set
			{
				if (value == null)
					this.data.RB.KwotaCSpecified = false;
				else
				{
					this.data.RB.KwotaCSpecified = true;
					this.data.RB.KwotaC = value.Value;
				}
			}
		}

		/// <summary>
		/// The interface exposes this amount as nullable, but RP.KwotaA has no Specified flag.
		/// Reading never gives null, and writing null stores 0, so setting null and reading back
		/// returns 0.
		/// </summary>
		public decimal? KwotaRPA
		{
			get
			{
				return this.data.RP.KwotaA;
			}
			set
			{
				if (value == null)
					this.data.RP.KwotaA = 0m;
				else
					this.data.RP.KwotaA = value.Value;
			}
		}

		/// <summary>
		/// Same flag handling as KwotaRBB, applied to the RP side.
		/// </summary>
		public decimal? KwotaRPB
		{
			get
			{
				if (this.data.RP.KwotaBSpecified)
					return this.data.RP.KwotaB;
				return null;
			}
			set
			{
				if (value == null)
					this.data.RP.KwotaBSpecified = false;
				else
				{
					this.data.RP.KwotaBSpecified = true;
					this.data.RP.KwotaB = value.Value;
				}
			}
		}

		public decimal? KwotaRPC
		{
			get
			{
				if (this.data.RP.KwotaCSpecified)
					return this.data.RP.KwotaC;
				return null;
			}
			set
			{
				if (value == null)
					this.data.RP.KwotaCSpecified = false;
				else
				{
					this.data.RP.KwotaCSpecified = true;
					this.data.RP.KwotaC = value.Value;
				}
			}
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
		/// Detail rows are not supported here, and each overload returns null.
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
		/// Does nothing, since this class never adds children.
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
		}
	}
}
