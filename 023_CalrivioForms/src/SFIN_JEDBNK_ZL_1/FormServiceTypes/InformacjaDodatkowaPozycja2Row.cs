/*
 * Wraps one TPozycjaInformacjiDodatkowej2 item as an IInformacjaDodatkowaRow, so the form reads
 * and edits its amounts directly on the underlying object. The constructor creates any missing
 * Kwota, RB or RP part, so every amount property can dereference them without null checks.
 * Optional amounts B and C map onto paired value and Specified flags, with null meaning not
 * specified. This row is a main row that takes no detail rows: CanHaveDetails is false, the add
 * methods return null, RemoveDetails does nothing, and the legal-basis text properties read as
 * null and ignore writes.
 */
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1.FormServiceTypes
{
	public class InformacjaDodatkowaPozycja2Row: IInformacjaDodatkowaRow
	{
		/// <summary>
		/// The wrapped item. Every amount property reads and writes through it, so changes land in
		/// the same object the caller passed in.
		/// </summary>
		private TPozycjaInformacjiDodatkowej2 dataSource;

		/// <summary>
		/// Uses an empty name and description. The two-argument form leaves Description null
		/// instead.
		/// </summary>
		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data) : this(data, string.Empty, string.Empty)
		{
		}

		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name): this(data, name, null)
		{
		}

		/// <summary>
		/// Marks the row as a main row whose five optional amount columns are editable. It then
		/// creates missing parts on data itself, which changes the caller's object. A null data
		/// throws at data.Kwota.
		/// </summary>
		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
		{
			this.ChildRows = new List<IInformacjaDodatkowaRow>();
			this.dataSource = data;
			this.Name = name;
			this.Description = description;

			this.RowType = RowType.Main;
			this.CanHaveDetails = false;
			this.KwotaRBBCanHaveValue = true;
			this.KwotaRBCCanHaveValue = true;
			this.KwotaRPACanHaveValue = true;
			this.KwotaRPBCanHaveValue = true;
			this.KwotaRPCCanHaveValue = true;

			// The order matters, because Kwota must exist before RB and RP can be checked on it.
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

		public decimal KwotaRBA
		{
			get
			{
				return this.dataSource.Kwota.RB.KwotaA;
			}
			set
			{
				this.dataSource.Kwota.RB.KwotaA = value;
			}
		}

		/// <summary>
		/// Returns null whenever KwotaBSpecified is false, whatever KwotaB holds. For example,
		/// after setting null, KwotaB keeps its old number but reads back as null.
		/// </summary>
		public decimal? KwotaRBB
		{
			get
			{
				if (this.dataSource.Kwota.RB.KwotaBSpecified)
				{
					return this.dataSource.Kwota.RB.KwotaB;
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Clearing only resets the flag and leaves the previous number stored in KwotaB.
				if (value == null)
				{
					this.dataSource.Kwota.RB.KwotaBSpecified = false;
				}
				else
				{
					this.dataSource.Kwota.RB.KwotaBSpecified = true;
					this.dataSource.Kwota.RB.KwotaB = value.Value;
				}
			}
		}

		public decimal? KwotaRBC
		{
			get
			{
				if (this.dataSource.Kwota.RB.KwotaCSpecified)
				{
					return this.dataSource.Kwota.RB.KwotaC;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if(value == null)
				{
					this.dataSource.Kwota.RB.KwotaCSpecified = false;
				}
				else
				{
					this.dataSource.Kwota.RB.KwotaCSpecified = true;
					this.dataSource.Kwota.RB.KwotaC = value.Value;
				}
			}
		}

		/// <summary>
		/// RP.KwotaA has no Specified flag, so this never returns null. Setting null stores 0, and
		/// a later read gives 0.
		/// </summary>
		public decimal? KwotaRPA
		{
			get
			{
				return this.dataSource.Kwota.RP.KwotaA;
			}
			set
			{
				if (value == null)
				{
					this.dataSource.Kwota.RP.KwotaA = 0;
				}
				else
				{
					this.dataSource.Kwota.RP.KwotaA = value.Value;
				}
			}
		}

		public decimal? KwotaRPB
		{
			get
			{
				if (this.dataSource.Kwota.RP.KwotaBSpecified)
				{
					return this.dataSource.Kwota.RP.KwotaB;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value == null)
				{
					this.dataSource.Kwota.RP.KwotaBSpecified = false;
				}
				else
				{
					this.dataSource.Kwota.RP.KwotaBSpecified = true;
					this.dataSource.Kwota.RP.KwotaB = value.Value;
				}
			}
		}

		public decimal? KwotaRPC
		{
			get
			{
				if (this.dataSource.Kwota.RP.KwotaCSpecified)
				{
					return this.dataSource.Kwota.RP.KwotaC;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value == null)
				{
					this.dataSource.Kwota.RP.KwotaCSpecified = false;
				}
				else
				{
					this.dataSource.Kwota.RP.KwotaCSpecified = true;
					this.dataSource.Kwota.RP.KwotaC = value.Value;
				}
			}
		}

		/// <summary>
		/// The constructor sets all five flags to true, and their private setters keep them fixed
		/// afterwards.
		/// </summary>
		public bool KwotaRBBCanHaveValue
		{
			get;
			private set;
		}

		public bool KwotaRBCCanHaveValue
		{
			get;
			private set;
		}

		public bool KwotaRPACanHaveValue
		{
			get;
			private set;
		}

		public bool KwotaRPBCanHaveValue
		{
			get;
			private set;
		}

		public bool KwotaRPCCanHaveValue
		{
			get;
			private set;
		}

		public bool CanHaveDetails
		{
			get;
			private set;
		}

		public string Name
		{
			get;
			set;
		}

		public string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Always returns null and discards writes, so this row carries no legal-basis text.
		/// </summary>
		public string PodstawaPrawna
		{
			get
			{
				return null;
			}
			set
			{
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
			}
		}

		public int Level
		{
			get;
			set;
		}

		public RowType RowType
		{
			get;
			private set;
		}

		public List<IInformacjaDodatkowaRow> ChildRows
		{
			get;
			private set;
		}

		public IInformacjaDodatkowaRow ParentRow
		{
			get;
			set;
		}

		/// <summary>
		/// Exposes the wrapped item as object, so its members are reachable only after a cast back
		/// to TPozycjaInformacjiDodatkowej2.
		/// </summary>
		public object DataSource
		{
			get
			{
				return this.dataSource;
			}
		}

		/// <summary>
		/// Creates nothing and returns null, which matches CanHaveDetails being false.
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

	}
}
