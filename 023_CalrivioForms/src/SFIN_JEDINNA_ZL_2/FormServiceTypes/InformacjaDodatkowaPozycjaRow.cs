/*
 * Wraps a TPozycjaInformacjiDodatkowej as a Main row that can own two kinds of detail rows. User
 * details are TPozycjaUzytkownikaInformacjiDodatkowej items kept in the PozycjaUzytkownika array,
 * and each has an RB part with its own Kwota and PodstawaPrawna. The "other" detail is a single
 * TKwotaOkresInformacjiDodatkowej kept in Pozostale and shown through an
 * InformacjaDodatkowaPozostalaRow. The add methods fill in missing sub-objects, create the child
 * row, link it through ChildRows and ParentRow, and store its data on _data. RemoveDetails undoes
 * this and uses the child's RowType to choose which store to clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2.FormServiceTypes
{
	public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
	{
		private TPozycjaInformacjiDodatkowej _data;
		private bool _kwotaRBBCanHaveValue;
		private bool _kwotaRBCCanHaveValue;
		private bool _kwotaRPACanHaveValue;
		private bool _kwotaRPBCanHaveValue;
		private bool _kwotaRPCCanHaveValue;
		private bool _canHaveDetails;
		private string _name;
		private string _description;
		private int _level;
		private RowType _rowType;
		private IInformacjaDodatkowaRow _parentRow;

		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data)
			: this(data, String.Empty, String.Empty)
		{

		}

		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name)
			: this(data, name, null)
		{

		}

		/// <summary>
		/// Holds both kinds of children in the order they were added; RemoveDetails removes from
		/// it.
		/// </summary>
		private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();

		public InformacjaDodatkowaPozycjaRow(TPozycjaInformacjiDodatkowej data, string name, string description)
		{
			_data = data;
			this.Name = name;
			this.Description = description;
			this.SetRowType(RowType.Main);
			SetKwotaRBBCanHaveValue(true);
			SetKwotaRBCCanHaveValue(true);
			SetKwotaRPACanHaveValue(true);
			SetKwotaRPBCanHaveValue(true);
			SetKwotaRPCCanHaveValue(true);
			// Details are allowed: user items through AddDetailsUser and one Pozostale item
			// through AddDetailsOther.
			SetCanHaveDetails(true);
			// Builds the Kwota chain from the top down, because every amount property dereferences
			// _data.Kwota.RB or _data.Kwota.RP directly.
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
			get { return _data.Kwota.RB.KwotaA; }
			set { _data.Kwota.RB.KwotaA = value; }
		}

		public Decimal? KwotaRBB
		{
			// Gives null when KwotaBSpecified is false; a null write clears only the flag.
			get { if (_data.Kwota.RB.KwotaBSpecified) return _data.Kwota.RB.KwotaB; return null; }
			set
			{
				if (value == null)
				{
					_data.Kwota.RB.KwotaBSpecified = false;
				}
				else
				{
					_data.Kwota.RB.KwotaBSpecified = true;
					_data.Kwota.RB.KwotaB = (decimal) value;
				}
			}
		}

		public Decimal? KwotaRBC
		{
			get { if (_data.Kwota.RB.KwotaCSpecified) return _data.Kwota.RB.KwotaC; return null; }
			set
			{
				if (value == null)
				{
					_data.Kwota.RB.KwotaCSpecified = false;
				}
				else
				{
					_data.Kwota.RB.KwotaCSpecified = true;
					_data.Kwota.RB.KwotaC = (decimal)value;
				}
			}
		}

		public decimal? KwotaRPA
		{
			// RP.KwotaA has no flag, so reads never give null and a null write stores 0.
			get { return _data.Kwota.RP.KwotaA; }
			set { if (value == null) _data.Kwota.RP.KwotaA = 0; else _data.Kwota.RP.KwotaA = (decimal)value; }
		}

		public Decimal? KwotaRPB
		{
			get { if (_data.Kwota.RP.KwotaBSpecified) return _data.Kwota.RP.KwotaB; return null; }
			set
			{
				if (value == null)
				{
					_data.Kwota.RP.KwotaBSpecified = false;
				}
				else
				{
					_data.Kwota.RP.KwotaBSpecified = true;
					_data.Kwota.RP.KwotaB = (decimal)value;
				}
			}
		}

		public Decimal? KwotaRPC
		{
			get { if (_data.Kwota.RP.KwotaCSpecified) return _data.Kwota.RP.KwotaC; return null; }
			set
			{
				if (value == null)
				{
					_data.Kwota.RP.KwotaCSpecified = false;
				}
				else
				{
					_data.Kwota.RP.KwotaCSpecified = true;
					_data.Kwota.RP.KwotaC = (decimal)value;
				}
			}
		}

		public bool KwotaRBBCanHaveValue { get { return _kwotaRBBCanHaveValue; } }
		private void SetKwotaRBBCanHaveValue(bool value) { _kwotaRBBCanHaveValue = value; }

		public bool KwotaRBCCanHaveValue { get { return _kwotaRBCCanHaveValue; } }
		private void SetKwotaRBCCanHaveValue(bool value) { _kwotaRBCCanHaveValue = value; }

		public bool KwotaRPACanHaveValue { get { return _kwotaRPACanHaveValue; } }
		private void SetKwotaRPACanHaveValue(bool value) { _kwotaRPACanHaveValue = value; }

		public bool KwotaRPBCanHaveValue { get { return _kwotaRPBCanHaveValue; } }
		private void SetKwotaRPBCanHaveValue(bool value) { _kwotaRPBCanHaveValue = value; }

		public bool KwotaRPCCanHaveValue { get { return _kwotaRPCCanHaveValue; } }
		private void SetKwotaRPCCanHaveValue(bool value) { _kwotaRPCCanHaveValue = value; }

		public bool CanHaveDetails { get { return _canHaveDetails; } }
		private void SetCanHaveDetails(bool value) { _canHaveDetails = value; }

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public string PodstawaPrawna
		{
			get { return null; }
			set { }
		}

		public string Art { get { return null; } set { } }

		public string Ust { get { return null; } set { } }

		public string Pkt { get { return null; } set { } }

		public string Lit { get { return null; } set { } }

		public int Level
		{
			get { return _level; }
			set { _level = value; }
		}

		public RowType RowType { get { return _rowType; } }
		private void SetRowType(RowType value) { _rowType = value; }

		public List<IInformacjaDodatkowaRow> ChildRows { get { return _childRows; } }

		public IInformacjaDodatkowaRow ParentRow
		{
			get { return _parentRow; }
			set { _parentRow = value; }
		}

		public object DataSource { get { return _data; } }

		/// <summary>
		/// A new user item gets a ZPodstawaPrawna amount pair; the typed overload fills in its RB,
		/// Kwota and PodstawaPrawna parts.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			TPozycjaUzytkownikaInformacjiDodatkowej newItem = new TPozycjaUzytkownikaInformacjiDodatkowej();
			newItem.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			return AddDetailsUser(newItem);
		}

		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			// Routes through an as cast to the typed overload, which accepts new items and items
			// already in the array.
			return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
		}

		public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow newWierszUszczegolowienia = null;

			// Each check dereferences the level above it, so the order matters: Kwoty, then RB,
			// then RB's Kwota and PodstawaPrawna. RP is a plain amount without PodstawaPrawna.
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
			// Replaces only a null or empty name, with the parent's Name plus ".KwotaPozycji".
			if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
			{
				string nazwaPozycji = this.Name + ".KwotaPozycji";
				detailsData.NazwaPozycji = nazwaPozycji;
			}
			// Level and Name are set after construction and always follow this row. For example, a
			// parent at Level 0 named P gives a child at Level 1 named "P.KwotaPozycji".
			newWierszUszczegolowienia = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
			newWierszUszczegolowienia.Level = this.Level + 1;
			newWierszUszczegolowienia.Name = this.Name + ".KwotaPozycji";
			_childRows.Add(newWierszUszczegolowienia);
			newWierszUszczegolowienia.ParentRow = this;
			var itemsList = _data.PozycjaUzytkownika;
			bool addData = true;
			// An item already in the array is wrapped without being appended a second time.
			if (itemsList != null && itemsList.Contains(detailsData))
			{
				addData = false;
			}
			if (addData)
			{
				// Resize allocates a new array, so it is assigned back. For example, a null array
				// becomes one element long, and 3 items become 4 with the new item at index 3.
				var newSize = (itemsList == null) ? 1 : itemsList.Length + 1;
				Array.Resize(ref itemsList, newSize);
				itemsList[itemsList.Length - 1] = detailsData;
				_data.PozycjaUzytkownika = itemsList;
			}
			return newWierszUszczegolowienia;
		}

		/// <summary>
		/// A new other-amounts item starts with only RB; the typed overload adds RP.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			TKwotaOkresInformacjiDodatkowej newItem = new TKwotaOkresInformacjiDodatkowej();
			newItem.RB = new TKwotaInformacjiDodatkowej();
			return AddDetailsOther(newItem);
		}

		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
		}

		public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow newWierszUszczegolowienia = null;
			// Fills in RB and RP here as well, so items passed in directly get the same structure
			// as new ones.
			if (detailsData.RB == null)
			{
				detailsData.RB = new TKwotaInformacjiDodatkowej();
			}
			if (detailsData.RP == null)
			{
				detailsData.RP = new TKwotaInformacjiDodatkowej();
			}
			// Wraps the item in a Details row, then overwrites the constructor's empty Name and
			// Description with the ".Pozostale" suffix and "Inne".
			newWierszUszczegolowienia = new InformacjaDodatkowaPozostalaRow(detailsData);
			newWierszUszczegolowienia.Level = this.Level + 1;
			newWierszUszczegolowienia.Name = this.Name + ".Pozostale";
			newWierszUszczegolowienia.Description = "Inne";
			_childRows.Add(newWierszUszczegolowienia);
			newWierszUszczegolowienia.ParentRow = this;
			// Pozostale is a single slot, so this assignment replaces any item it held before,
			// while the child is still added to ChildRows.
			_data.Pozostale = detailsData;
			return newWierszUszczegolowienia;
		}

		/// <summary>
		/// The child is unlinked from this row and the list first; the data store is cleared
		/// afterwards.
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
			var detailsDataToRemove = wierszUszczegolowienia;
			wierszUszczegolowienia.ParentRow = null;
			_childRows.Remove(detailsDataToRemove);
			// The row type selects the store. DetailsPodstawaPrawna rows are treated as user
			// items, and any other type, such as the Details type of
			// InformacjaDodatkowaPozostalaRow, clears Pozostale.
			if (wierszUszczegolowienia.RowType == Forms.RowType.DetailsPodstawaPrawna)
			{
				var typedDetailsData = _data.PozycjaUzytkownika;
				// Filters by reference into a new array. For example, [a, b, c] with the child
				// wrapping b becomes [a, c].
				typedDetailsData = typedDetailsData.Where(x => x != wierszUszczegolowienia.DataSource).ToArray();
				_data.PozycjaUzytkownika = typedDetailsData;
			}
			else
			{
				_data.Pozostale = null;
			}
		}
	}
}
