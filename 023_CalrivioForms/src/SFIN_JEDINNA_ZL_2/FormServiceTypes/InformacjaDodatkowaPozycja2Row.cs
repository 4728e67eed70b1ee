/*
 * Wraps a TPozycjaInformacjiDodatkowej2 as a Main row whose amounts live in its Kwota object and
 * which can own user detail rows. The constructor creates Kwota and its RB and RP parts when they
 * are absent, so the amount accessors can dereference them directly. AddDetailsUser builds a child
 * row over a TKwotaOkresUzytkownikaInformacjiDodatkowej and links it through ChildRows and
 * ParentRow. It then appends the child's data to the PozycjaUzytkownika array unless it is already
 * there. RemoveDetails undoes both links and filters the array, so these two methods keep the
 * child list and the data array in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2.FormServiceTypes
{
	public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
	{
		private TPozycjaInformacjiDodatkowej2 _data;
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

		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data)
			: this(data, String.Empty, String.Empty)
		{

		}

		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name)
			: this(data, name, null)
		{

		}

		/// <summary>
		/// Holds child rows in the order they were added; AddDetailsUser appends to it and
		/// RemoveDetails removes from it.
		/// </summary>
		private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();

		public InformacjaDodatkowaPozycja2Row(TPozycjaInformacjiDodatkowej2 data, string name, string description)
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
			// Details are allowed, but only the user kind: AddDetailsOther returns null in this
			// class.
			SetCanHaveDetails(true);
			// Builds the Kwota chain from the top down, because every amount property dereferences
			// _data.Kwota.RB or _data.Kwota.RP without checking.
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
			// Gives null when KwotaBSpecified is false; a null write clears only the flag and
			// keeps the old KwotaB.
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
					_data.Kwota.RB.KwotaB = (decimal)value;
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
			// RP.KwotaA has no flag: reads never give null, and a null write stores 0.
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
		/// Starts a new user item with an empty amount pair; the typed overload fills in RB, RP and
		/// the name.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			TKwotaOkresUzytkownikaInformacjiDodatkowej newItem = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
			newItem.Kwoty = new TKwotaOkresInformacjiDodatkowej();
			return AddDetailsUser(newItem);
		}

		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			// The as cast routes to the typed overload, which handles both new items and items
			// already in PozycjaUzytkownika.
			return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
		}

		public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow newWierszUszczegolowienia = null;

			// Fills any missing amount parts in the item, level by level, before wrapping it.
			if (detailsData.Kwoty == null)
			{
				detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
			}
			if (detailsData.Kwoty.RB == null)
			{
				detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowej();
			}
			if (detailsData.Kwoty.RP == null)
			{
				detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
			}
			// Replaces only a null or empty name. For example, a parent named P1 gives
			// NazwaPozycji "P1.KwotaPozycji".
			if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
			{
				string nazwaPozycji = this.Name + ".KwotaPozycji";
				detailsData.NazwaPozycji = nazwaPozycji;
			}
			newWierszUszczegolowienia = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
			// The child sits one level below this row and always gets the same derived Name,
			// whatever NazwaPozycji already held.
			newWierszUszczegolowienia.Level = this.Level + 1;
			newWierszUszczegolowienia.Name = this.Name + ".KwotaPozycji";
			_childRows.Add(newWierszUszczegolowienia);
			newWierszUszczegolowienia.ParentRow = this;
			var itemsList = _data.PozycjaUzytkownika;
			bool addData = true;
			// An item already in the array is wrapped but not appended again, so wrapping existing
			// data leaves the array unchanged.
			if (itemsList != null && itemsList.Contains(detailsData))
			{
				addData = false;
			}
			if (addData)
			{
				// Array.Resize on a null array allocates one of the new size. For example, 2 items
				// grow to 3 and the new item goes at index 2. The result is assigned back because
				// Resize replaces only the local reference.
				var newSize = (itemsList == null) ? 1 : itemsList.Length + 1;
				Array.Resize(ref itemsList, newSize);
				itemsList[itemsList.Length - 1] = detailsData;
				_data.PozycjaUzytkownika = itemsList;
			}
			return newWierszUszczegolowienia;
		}

		/// <summary>
		/// This row type has no "other" detail kind, so both overloads return null.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			return null;
		}

		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return null;
		}

		/// <summary>
		/// Unlinks the child in both directions, then rebuilds PozycjaUzytkownika without the
		/// child's DataSource. The != compares references here because one side is typed object.
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
			var detailsDataToRemove = wierszUszczegolowienia;
			wierszUszczegolowienia.ParentRow = null;
			_childRows.Remove(detailsDataToRemove);
			var typedDetailsData = _data.PozycjaUzytkownika;
			typedDetailsData = typedDetailsData.Where(x => x != wierszUszczegolowienia.DataSource).ToArray();
			_data.PozycjaUzytkownika = typedDetailsData;
		}
	}
}
