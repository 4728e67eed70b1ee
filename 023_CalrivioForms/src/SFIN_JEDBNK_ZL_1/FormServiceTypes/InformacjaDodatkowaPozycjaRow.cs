/*
 * Wraps a TPozycjaInformacjiDodatkowej item as a main form row whose amounts read and write
 * straight through to the item, and which can own child detail rows. The constructor creates
 * missing Kwota, RB and RP parts, and optional B and C amounts map onto value and Specified flag
 * pairs. AddDetailsUser and AddDetailsOther fill in a detail item's missing parts and wrap it in a
 * child row linked both ways to this row. They also record the item in the data's
 * PozycjaUzytkownika array or Pozostale field. RemoveDetails undoes both the row link and the data
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1.FormServiceTypes
{
	public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
	{
		/// <summary>
		/// Child rows added below are also written into this object's PozycjaUzytkownika and
		/// Pozostale. ChildRows and the data therefore stay in step only when detail rows go
		/// through these methods.
		/// </summary>
		private TPozycjaInformacjiDodatkowej dataSource;

		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data) : this(data, string.Empty, string.Empty)
		{
		}

		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name): this(data, name, null)
		{
		}

		/// <summary>
		/// Sets up a main row with all optional amounts editable and CanHaveDetails true, so detail
		/// rows may be added. Missing Kwota, RB and RP parts are created on data itself.
		/// </summary>
		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
		{
			this.ChildRows = new List<IInformacjaDodatkowaRow>();
			this.dataSource = data;
			this.Name = name;
			this.Description = description;
			
			this.RowType = RowType.Main;
			this.CanHaveDetails = true;
			this.KwotaRBBCanHaveValue = true;
			this.KwotaRBCCanHaveValue = true;
			this.KwotaRPACanHaveValue = true;
			this.KwotaRPBCanHaveValue = true;
			this.KwotaRPCCanHaveValue = true;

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
		/// There is no Specified flag for RP.KwotaA, so a null write stores 0 and reads back as 0.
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

		public object DataSource
		{
			get
			{
				return this.dataSource;
			}
		}

		/// <summary>
		/// Starts from a new empty user item with only Kwoty set. The typed overload fills in the
		/// rest and appends the item to the data.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			TPozycjaUzytkownikaInformacjiDodatkowej details = new TPozycjaUzytkownikaInformacjiDodatkowej();
			details.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			return AddDetailsUser(details);
		}

		/// <summary>
		/// Expects a TPozycjaUzytkownikaInformacjiDodatkowej. The as cast turns any other object
		/// into null before the typed overload runs.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
		}

		/// <summary>
		/// Fills in every missing nested part (Kwoty, RB with its Kwota and PodstawaPrawna, and RP)
		/// so the new row can bind to them. It then builds the child row one level deeper than this
		/// row.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow details = null;

			if (detailsData.Kwoty == null)
			{
				detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			}
			if (detailsData.Kwoty.RB == null)
			{
				detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
			}
			if (detailsData.Kwoty.RB.Kwota == null)
			{
				detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
			}
			if (detailsData.Kwoty.RB.PodstawaPrawna == null)
			{
				detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
			}
			if (detailsData.Kwoty.RP == null)
			{
				detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
			}
			// A stored item name that is not empty is kept. An empty one becomes this row's Name
			// plus U; for example, parent B.3 gives B.3U.
			if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
			{
				var detailsName = this.Name + "U";
				detailsData.NazwaPozycji = detailsName;
			}
			details = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
			details.Level = Level + 1;
			// The row's own Name is always the parent Name plus U, even when NazwaPozycji kept a
			// different stored name.
			details.Name = this.Name + "U";
			this.ChildRows.Add(details);
			details.ParentRow = this;

			// Keeps the data in step with ChildRows. An item already present in PozycjaUzytkownika
			// is not appended a second time.
			var array = this.dataSource.PozycjaUzytkownika;
			bool addDetails = true;
			if (array != null && array.Contains(detailsData))
			{
				addDetails = false;
			}
			if (addDetails)
			{
				// Grows the array by one and puts the item last. A null array becomes length 1
				// with the item at index 0, and a two-item array becomes three with it at index 2.
				// The assignment back is needed because Array.Resize replaces only the local
				// reference.
				int length = array != null ? array.Length + 1 : 1;
				Array.Resize(ref array, length);
				array[array.Length - 1] = detailsData;
				this.dataSource.PozycjaUzytkownika = array;
			}

			return details;
		}

		/// <summary>
		/// Starts from a new amount with only RB set. The typed overload adds RP.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			TKwotaOkresInformacjiDodatkowej details = new TKwotaOkresInformacjiDodatkowej();
			details.RB = new TKwotaInformacjiDodatkowej();

			return AddDetailsOther(details);
		}

		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
		}

		/// <summary>
		/// Stores this detail in the single Pozostale field, unlike user details. A repeated call
		/// therefore replaces that field, while ChildRows keeps every earlier row too.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow details = null;
			
			if (detailsData.RB == null)
			{
				detailsData.RB = new TKwotaInformacjiDodatkowej();
			}
			if (detailsData.RP == null)
			{
				detailsData.RP = new TKwotaInformacjiDodatkowej();
			}
			details = new InformacjaDodatkowaPozostalaRow(detailsData);
			details.Level = Level + 1;
			// Child names follow the parent: parent B.3 gives B.3R here and B.3U for user rows.
			details.Name = this.Name + "R";
			details.Description = "Z tytułu innych przychodów";
			this.ChildRows.Add(details);
			details.ParentRow = this;
			
			this.dataSource.Pozostale = detailsData;

			return details;
		}

		/// <summary>
		/// Unlinks the row from this parent first, then removes its data. Rows of type
		/// DetailsPodstawaPrawna are treated as user items and dropped from PozycjaUzytkownika, and
		/// every other row type clears Pozostale.
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
			IInformacjaDodatkowaRow row = wierszUszczegolowienia;
			row.ParentRow = null;
			this.ChildRows.Remove(row);
			if (row.RowType == RowType.DetailsPodstawaPrawna)
			{
				TPozycjaUzytkownikaInformacjiDodatkowej[] array = this.dataSource.PozycjaUzytkownika;
				// The right operand is typed object, so x is compared to row.DataSource by
				// reference. Every entry that is that same object is removed, and the rest keep
				// their order.
				array = array.Where((SFIN_JEDBNK_ZL_1.FormServiceTypes.TPozycjaUzytkownikaInformacjiDodatkowej x) => x != row.DataSource).ToArray();
				this.dataSource.PozycjaUzytkownika = array;
			}
			else
			{
				this.dataSource.Pozostale = null;
			}
		}
	}
}
