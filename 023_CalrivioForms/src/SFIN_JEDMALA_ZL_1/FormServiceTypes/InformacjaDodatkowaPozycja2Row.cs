/*
 * Wraps one TPozycjaInformacjiDodatkowej2 as a RowType.Main row of the IInformacjaDodatkowaRow
 * tree, exposing the RB and RP amounts held under its Kwota record. The constructor creates any
 * missing Kwota, Kwota.RB and Kwota.RP objects, outer part first, so the amount accessors can
 * always reach them. Getters and setters pass straight through to that data, with the B and C
 * amounts following the Specified-flag convention. The row cannot take details: CanHaveDetails is
 * false, the add methods return null and RemoveDetails has no effect.
 */
using System.Collections.Generic;
using Calrivio.Forms.SFIN_JEDMALA_ZL_1;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1.FormServiceTypes
{
	public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
	{
		/// <summary>
		/// Only the Kwota part of this record is read or written by the row, while DataSource
		/// returns the whole record.
		/// </summary>
		TPozycjaInformacjiDodatkowej2 data;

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
		/// Defaults name and description to string.Empty; the two-argument overload passes null for
		/// description instead.
		/// </summary>
		public InformacjaDodatkowaPozycja2Row(
				TPozycjaInformacjiDodatkowej2 data)
			: this(data, string.Empty, string.Empty) { }
		public InformacjaDodatkowaPozycja2Row(
				TPozycjaInformacjiDodatkowej2 data, string name)
			: this(data, name, null) { }
		public InformacjaDodatkowaPozycja2Row(
				TPozycjaInformacjiDodatkowej2 data, string name, string description)
		{
			this.data = data;
			this.Name = name;
			this.Description = description;
			
			// Main, as opposed to the Details type given to InformacjaDodatkowaPozostalaRow, yet
			// CanHaveDetails false still keeps this row without children.
			this.RowType = RowType.Main;
			
			this.CanHaveDetails = false;
			
			this.KwotaRBBCanHaveValue = true;
			this.KwotaRBCCanHaveValue = true;
			this.KwotaRPACanHaveValue = true;
			this.KwotaRPBCanHaveValue = true;
			this.KwotaRPCCanHaveValue = true;
			
			// The order matters: Kwota must exist before its RB and RP are tested, or those tests
			// would dereference a null Kwota; data itself must not be null.
			if (data.Kwota == null)
			{
				data.Kwota = new TKwotaOkresInformacjiDodatkowej();
			}
			if (data.Kwota.RB == null)
			{
				data.Kwota.RB = new TKwotaInformacjiDodatkowej();
			}
			if (data.Kwota.RP == null)
			{
				data.Kwota.RP = new TKwotaInformacjiDodatkowej();
			}
		}
		
		
		#region Pola danych
		
		public decimal KwotaRBA
		{
			get
			{
				return data.Kwota.RB.KwotaA;
			}
			set
			{
				data.Kwota.RB.KwotaA = value;
			}
		}

		/// <summary>
		/// The getter returns null when KwotaBSpecified is false, and setting null only clears that
		/// flag, leaving the old KwotaB in place but unreported. Example: set 5, then null, and a
		/// read gives null even though KwotaB still holds 5.
		/// </summary>
		public decimal? KwotaRBB
		{
			get
			{
				if (data.Kwota.RB.KwotaBSpecified)
				{
					return data.Kwota.RB.KwotaB;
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
					data.Kwota.RB.KwotaBSpecified = true;
					data.Kwota.RB.KwotaB = value.Value;
				}
				else
				{
					data.Kwota.RB.KwotaBSpecified = false;
				}
			}
		}

		public decimal? KwotaRBC
		{
			get
			{
				if (data.Kwota.RB.KwotaCSpecified)
				{
					return data.Kwota.RB.KwotaC;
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
					data.Kwota.RB.KwotaCSpecified = true;
					data.Kwota.RB.KwotaC = value.Value;
				}
				else
				{
					data.Kwota.RB.KwotaCSpecified = false;
				}
			}
		}

		/// <summary>
		/// RP.KwotaA carries no Specified flag, so null is stored as 0 and read back as 0 rather
		/// than null.
		/// </summary>
		public decimal? KwotaRPA
		{
			get
			{
				return data.Kwota.RP.KwotaA;
			}
			set
			{
				if (value.HasValue)
				{
					data.Kwota.RP.KwotaA = value.Value;
				}
				else
				{
					data.Kwota.RP.KwotaA = 0;
				}
			}
		}

		public decimal? KwotaRPB
		{
			get
			{
				if (data.Kwota.RP.KwotaBSpecified)
				{
					return data.Kwota.RP.KwotaB;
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
					data.Kwota.RP.KwotaBSpecified = true;
					data.Kwota.RP.KwotaB = value.Value;
				}
				else
				{
					data.Kwota.RP.KwotaBSpecified = false;
				}
			}
		}

		public decimal? KwotaRPC
		{
			get
			{
				if (data.Kwota.RP.KwotaCSpecified)
				{
					return data.Kwota.RP.KwotaC;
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
					data.Kwota.RP.KwotaCSpecified = true;
					data.Kwota.RP.KwotaC = value.Value;
				}
				else
				{
					data.Kwota.RP.KwotaCSpecified = false;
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
		/// PodstawaPrawna, Art, Ust, Pkt and Lit have no backing data in this row: reads return
		/// null and writes are dropped.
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
		/// Returned by reference, so callers see and change the very list the row holds.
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
		/// No details can be added to this row type, so both overloads of each add method return
		/// null instead of a new row.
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
