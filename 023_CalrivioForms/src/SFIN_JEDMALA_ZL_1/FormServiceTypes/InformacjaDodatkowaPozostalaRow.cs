/*
 * Wraps one TKwotaOkresInformacjiDodatkowej as a row of the IInformacjaDodatkowaRow tree, exposing
 * its RB and RP amounts as KwotaRB and KwotaRP properties that read and write straight through to
 * the wrapped data. The constructor creates any missing RB and RP part, so the amount accessors
 * can dereference them without checks. It also marks the row as RowType.Details and lets all five
 * optional amounts take values. Level, Name, Description and ParentRow are set by whoever builds
 * the tree, as InformacjaDodatkowaPozycjaRow.AddDetailsOther does. The row takes no children: its
 * add methods return null and RemoveDetails does nothing.
 */
using System.Collections.Generic;
using Calrivio.Forms.SFIN_JEDMALA_ZL_1;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1.FormServiceTypes
{
	public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
	{
		/// <summary>
		/// The wrapped record: every amount property works on its RB or RP part, and DataSource
		/// hands the record back.
		/// </summary>
		TKwotaOkresInformacjiDodatkowej data;

		bool kwotaRBBCanHaveValue;
		bool kwotaRBCCanHaveValue;
		bool kwotaRPACanHaveValue;
		bool kwotaRPBCanHaveValue;
		bool kwotaRPCCanHaveValue;
		bool canHaveDetails;
		
		string name;
		string description;
		int level;
		RowType rowType;
		
		IInformacjaDodatkowaRow parentRow;
		List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
		
		
		/// <summary>
		/// Passes string.Empty for both name and description, whereas the two-argument form leaves
		/// description null.
		/// </summary>
		public InformacjaDodatkowaPozostalaRow(
				TKwotaOkresInformacjiDodatkowej data)
			: this(data, string.Empty, string.Empty) { }
		public InformacjaDodatkowaPozostalaRow(
				TKwotaOkresInformacjiDodatkowej data, string name)
			: this(data, name, null) { }
		/// <summary>
		/// data must not be null, since its RB and RP are read below; CanHaveDetails set to false
		/// means this row offers no child rows.
		/// </summary>
		public InformacjaDodatkowaPozostalaRow(
				TKwotaOkresInformacjiDodatkowej data, string name, string description)
		{
			this.data = data;
			this.Name = name;
			this.Description = description;
			
			this.RowType = RowType.Details;
			
			this.CanHaveDetails = false;
			
			this.KwotaRBBCanHaveValue = true;
			this.KwotaRBCCanHaveValue = true;
			this.KwotaRPACanHaveValue = true;
			this.KwotaRPBCanHaveValue = true;
			this.KwotaRPCCanHaveValue = true;
			
			// Creating empty RB and RP parts here lets every amount accessor below dereference
			// them directly.
			if (data.RB == null)
			{
				data.RB = new TKwotaInformacjiDodatkowej();
			}
			if (data.RP == null)
			{
				data.RP = new TKwotaInformacjiDodatkowej();
			}
		}
		
		
		#region Pola danych
		
		public decimal KwotaRBA
		{
			get
			{
				return data.RB.KwotaA;
			}
			set
			{
				data.RB.KwotaA = value;
			}
		}

		/// <summary>
		/// Follows the Specified-flag convention for optional values: the getter returns null while
		/// KwotaBSpecified is false. Setting null only clears the flag, so a previous KwotaB stays
		/// stored but unreported; for example, set 5, then null, and a read gives null.
		/// </summary>
		public decimal? KwotaRBB
		{
			get
			{
				if (data.RB.KwotaBSpecified)
				{
					return data.RB.KwotaB;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value.HasValue)
				{
					data.RB.KwotaBSpecified = true;
					data.RB.KwotaB = value.Value;
				}
				else
				{
					data.RB.KwotaBSpecified = false;
				}
			}
		}

		public decimal? KwotaRBC
		{
			get
			{
				if (data.RB.KwotaCSpecified)
				{
					return data.RB.KwotaC;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value.HasValue)
				{
					data.RB.KwotaCSpecified = true;
					data.RB.KwotaC = value.Value;
				}
				else
				{
					data.RB.KwotaCSpecified = false;
				}
			}
		}

		/// <summary>
		/// Unlike the B and C amounts, RP.KwotaA has no Specified flag: setting null stores 0, so a
		/// later read returns 0, not null.
		/// </summary>
		public decimal? KwotaRPA
		{
			get
			{
				return data.RP.KwotaA;
			}
			set
			{
				if (value.HasValue)
				{
					data.RP.KwotaA = value.Value;
				}
				else
				{
					data.RP.KwotaA = 0;
				}
			}
		}

		public decimal? KwotaRPB
		{
			get
			{
				if (data.RP.KwotaBSpecified)
				{
					return data.RP.KwotaB;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value.HasValue)
				{
					data.RP.KwotaBSpecified = true;
					data.RP.KwotaB = value.Value;
				}
				else
				{
					data.RP.KwotaBSpecified = false;
				}
			}
		}

		public decimal? KwotaRPC
		{
			get
			{
				if (data.RP.KwotaCSpecified)
				{
					return data.RP.KwotaC;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value.HasValue)
				{
					data.RP.KwotaCSpecified = true;
					data.RP.KwotaC = value.Value;
				}
				else
				{
					data.RP.KwotaCSpecified = false;
				}
			}
		}

		public bool KwotaRBBCanHaveValue
		{
			get
			{
				return this.kwotaRBBCanHaveValue;
			}
			private set
			{
				this.kwotaRBBCanHaveValue = value;
			}
		}

		public bool KwotaRBCCanHaveValue
		{
			get
			{
				return this.kwotaRBCCanHaveValue;
			}
			private set
			{
				this.kwotaRBCCanHaveValue = value;
			}
		}

		public bool KwotaRPACanHaveValue
		{
			get
			{
				return this.kwotaRPACanHaveValue;
			}
			private set
			{
				this.kwotaRPACanHaveValue = value;
			}
		}

		public bool KwotaRPBCanHaveValue
		{
			get
			{
				return this.kwotaRPBCanHaveValue;
			}
			private set
			{
				this.kwotaRPBCanHaveValue = value;
			}
		}

		public bool KwotaRPCCanHaveValue
		{
			get
			{
				return this.kwotaRPCCanHaveValue;
			}
			private set
			{
				this.kwotaRPCCanHaveValue = value;
			}
		}

		public bool CanHaveDetails
		{
			get
			{
				return this.canHaveDetails;
			}
			private set
			{
				this.canHaveDetails = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
	
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		/// <summary>
		/// PodstawaPrawna, Art, Ust, Pkt and Lit have no backing data in this row: each getter
		/// returns null and each setter drops the value.
		/// </summary>
		public string PodstawaPrawna
		{
			get
			{
				return null;
			}
			set
			{
				// NIEDOZWOLONE
			}
		}

		public string Art
		{
			get
			{
				return null;
			}
			set
			{
				// NIEDOZWOLONE
			}
		}

		public string Ust
		{
			get
			{
				return null;
			}
			set
			{
				// NIEDOZWOLONE
			}
		}

		public string Pkt
		{
			get
			{
				return null;
			}
			set
			{
				// NIEDOZWOLONE
			}
		}

		public string Lit
		{
			get
			{
				return null;
			}
			set
			{
				// NIEDOZWOLONE
			}
		}

		public int Level
		{
			get
			{
				return this.level;
			}
			set
			{
				this.level = value;
			}
		}

		public RowType RowType
		{
			get
			{
				return this.rowType;
			}
			private set
			{
				this.rowType = value;
			}
		}

		/// <summary>
		/// The list is created with the row and returned by reference, so every caller shares and
		/// can change the same list.
		/// </summary>
		public List<IInformacjaDodatkowaRow> ChildRows
		{
			get
			{
				return this.childRows;
			}
		}

		public IInformacjaDodatkowaRow ParentRow
		{
			get
			{
				return this.parentRow;
			}
			set
			{
				this.parentRow = value;
			}
		}

		public object DataSource
		{
			get
			{
				return this.data;
			}
		}

		#endregion
		
		#region Metody danych
		
		/// <summary>
		/// Returns null and adds nothing, in line with CanHaveDetails being false; RemoveDetails
		/// below likewise leaves the row unchanged.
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

		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
		}
		
		#endregion
	}
}
