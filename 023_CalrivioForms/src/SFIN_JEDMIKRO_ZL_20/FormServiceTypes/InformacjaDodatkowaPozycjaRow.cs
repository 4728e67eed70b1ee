/*
 * Wraps one TPozycjaInformacjiDodatkowej as a main row in a tree of additional-information rows.
 * Its amount properties read and write directly on the wrapped object, so edits need no copy-back
 * step. The constructor creates any missing Kwota, RB and RP so every amount accessor can
 * dereference them. AddDetailsUser, AddDetailsOther and RemoveDetails keep this row's ChildRows
 * list, each child's ParentRow, and the matching array or field on the wrapped data in step. The
 * legal-basis properties are fixed at null because this row type carries none.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
	public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
	{
		/// <summary>
		/// Availability flags for each optional amount column. Only the constructor sets them, all
		/// to true, and outside code can read them but not change them.
		/// </summary>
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
		/// <summary>
		/// Wrapped data object. Every amount property reads and writes through it, and DataSource
		/// returns this same instance.
		/// </summary>
		private TPozycjaInformacjiDodatkowej __data;
		/// <summary>
		/// Child rows owned by this row. ChildRows hands out this same list, so callers see
		/// additions made by the Add methods.
		/// </summary>
		private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
		private IInformacjaDodatkowaRow _parentRow;

		public InformacjaDodatkowaPozycjaRow( TPozycjaInformacjiDodatkowej data ) : this( data, string.Empty, string.Empty )
		{
		}

		/// <summary>
		/// Passes a null description, unlike the one-argument constructor, which passes empty
		/// strings for both name and description.
		/// </summary>
		public InformacjaDodatkowaPozycjaRow( TPozycjaInformacjiDodatkowej data, string name ) : this( data, name, null )
		{
		}

		public InformacjaDodatkowaPozycjaRow( TPozycjaInformacjiDodatkowej data, string name, string description )
		{
			__data = data;
			Name = name;
			Description = description;

			_SetRowType( RowType.Main );

			_SetCanHaveDetails( true );
			_SetKwotaRBBCanHaveValue( true );
			_SetKwotaRBCCanHaveValue( true );
			_SetKwotaRPACanHaveValue( true );
			_SetKwotaRPBCanHaveValue( true );
			_SetKwotaRPCCanHaveValue( true );

			// Missing nested amount objects are created here, on the caller's data, because the
			// amount properties below dereference Kwota.RB and Kwota.RP without null checks.
			if ( data.Kwota == null )
			{
				data.Kwota = new TKwotaOkresInformacjiDodatkowej();
			}

			if ( data.Kwota.RB == null )
			{
				data.Kwota.RB = new TKwotaInformacjiDodatkowej();
			}

			if ( data.Kwota.RP == null )
			{
				data.Kwota.RP = new TKwotaInformacjiDodatkowej();
			}
		}

		#region Dane IInformacjaDodatkowaRow

		public decimal KwotaRBA
		{
			get
			{
				return __data.Kwota.RB.KwotaA;
			}
			set
			{
				__data.Kwota.RB.KwotaA = value;
			}
		}

		/// <summary>
		/// Optional amounts follow the XmlSerializer Specified pattern: the flag decides whether
		/// the value counts, so the getter returns null whenever the flag is false, even if a
		/// number is still stored.
		/// </summary>
		public decimal? KwotaRBB
		{
			get
			{
				return __data.Kwota.RB.KwotaBSpecified ? __data.Kwota.RB.KwotaB : (decimal?)null;
			}
			set
			{
				// Null only clears the flag and leaves the previous number in place. That number
				// is ignored because the getter checks the flag first.
				if ( value == null )
				{
					__data.Kwota.RB.KwotaBSpecified = false;
					return;
				}

				__data.Kwota.RB.KwotaBSpecified = true;
				__data.Kwota.RB.KwotaB = value.Value;
			}
		}

		public decimal? KwotaRBC
		{
			get
			{
				return __data.Kwota.RB.KwotaCSpecified ? __data.Kwota.RB.KwotaC : (decimal?)null;
			}
			set
			{
				if ( value == null )
				{
					__data.Kwota.RB.KwotaCSpecified = false;
					return;
				}

				__data.Kwota.RB.KwotaCSpecified = true;
				__data.Kwota.RB.KwotaC = value.Value;
			}
		}

		/// <summary>
		/// RP.KwotaA has no Specified flag, so this nullable property never reads back null:
		/// assigning null stores 0.0, and a later read returns 0.
		/// </summary>
		public decimal? KwotaRPA
		{
			get
			{
				return __data.Kwota.RP.KwotaA;
			}
			set
			{
				if ( value != null )
				{
					__data.Kwota.RP.KwotaA = value.Value;
				}
				else
				{
					__data.Kwota.RP.KwotaA = 0.0M;
				}
			}
		}

		public decimal? KwotaRPB
		{
			get
			{
				return __data.Kwota.RP.KwotaBSpecified ? __data.Kwota.RP.KwotaB : (decimal?)null;
			}
			set
			{
				if ( value == null )
				{
					__data.Kwota.RP.KwotaBSpecified = false;
					return;
				}

				__data.Kwota.RP.KwotaBSpecified = true;
				__data.Kwota.RP.KwotaB = value.Value;
			}
		}

		public decimal? KwotaRPC
		{
			get
			{
				return __data.Kwota.RP.KwotaCSpecified ? __data.Kwota.RP.KwotaC : (decimal?)null;
			}
			set
			{
				if ( value == null )
				{
					__data.Kwota.RP.KwotaCSpecified = false;
					return;
				}

				__data.Kwota.RP.KwotaCSpecified = true;
				__data.Kwota.RP.KwotaC = value.Value;
			}
		}

		public bool KwotaRBBCanHaveValue
		{
			get
			{
				return _kwotaRBBCanHaveValue;
			}
		}
		private void _SetKwotaRBBCanHaveValue( bool value )
		{
			_kwotaRBBCanHaveValue = value;
		}

		public bool KwotaRBCCanHaveValue
		{
			get
			{
				return _kwotaRBCCanHaveValue;
			}
		}
		private void _SetKwotaRBCCanHaveValue( bool value )
		{
			_kwotaRBCCanHaveValue = value;
		}

		public bool KwotaRPACanHaveValue
		{
			get
			{
				return _kwotaRPACanHaveValue;
			}
		}
		private void _SetKwotaRPACanHaveValue( bool value )
		{
			_kwotaRPACanHaveValue = value;
		}

		public bool KwotaRPBCanHaveValue
		{
			get
			{
				return _kwotaRPBCanHaveValue;
			}
		}
		private void _SetKwotaRPBCanHaveValue( bool value )
		{
			_kwotaRPBCanHaveValue = value;
		}

		public bool KwotaRPCCanHaveValue
		{
			get
			{
				return _kwotaRPCCanHaveValue;
			}
		}
		private void _SetKwotaRPCCanHaveValue( bool value )
		{
			_kwotaRPCCanHaveValue = value;
		}

		public bool CanHaveDetails
		{
			get
			{
				return _canHaveDetails;
			}
		}
		private void _SetCanHaveDetails( bool value )
		{
			_canHaveDetails = value;
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}

		/// <summary>
		/// Legal-basis fields do not apply to a main row: reads give null and writes are discarded,
		/// here and in Art, Ust, Pkt and Lit.
		/// </summary>
		public string PodstawaPrawna
		{
			get
			{
				return null;
			}
			set
			{
				// Brak pod.prawnej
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
				// Brak art.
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
				// Brak ust.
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
                // Brak pkt.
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
                // Brak lit.
            }
        }
        
        public int Level
		{
			get
			{
				return _level;
			}
			set
			{
				_level = value;
			}
		}

		public RowType RowType
		{
			get
			{
				return _rowType;
			}
		}
		private void _SetRowType( RowType value )
		{
			_rowType = value;
		}

		public List<IInformacjaDodatkowaRow> ChildRows
		{
			get
			{
				return _childRows;
			}
		}

		public IInformacjaDodatkowaRow ParentRow
		{
			get
			{
				return _parentRow;
			}
			set
			{
				_parentRow = value;
			}
		}

		public object DataSource
		{
			get
			{
				return __data;
			}
		}

		#endregion

		#region Operacje na "zleceniu"

		/// <summary>
		/// Starts a fresh user entry with an empty Kwoty; the typed overload fills in the rest.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			var uz = new SFIN_JEDMIKRO_ZL_20.TPozycjaUzytkownikaInformacjiDodatkowej();
			uz.Kwoty = new SFIN_JEDMIKRO_ZL_20.TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			return AddDetailsUser( uz );
		}

		/// <summary>
		/// The argument must be a TPozycjaUzytkownikaInformacjiDodatkowej. The as-cast yields null
		/// for any other type, and the typed overload then dereferences it.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser( object data )
		{
			return AddDetailsUser( data as SFIN_JEDMIKRO_ZL_20.TPozycjaUzytkownikaInformacjiDodatkowej );
		}

		public IInformacjaDodatkowaRow AddDetailsUser( SFIN_JEDMIKRO_ZL_20.TPozycjaUzytkownikaInformacjiDodatkowej detailsData )
		{
			IInformacjaDodatkowaRow uszczegolowienie = null;

			// Fills each missing level of the amount structure, including RB.Kwota and
			// RB.PodstawaPrawna, before the child row wraps it.
			if ( detailsData.Kwoty == null )
			{
				detailsData.Kwoty = new SFIN_JEDMIKRO_ZL_20.TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			}

			if ( detailsData.Kwoty.RB == null )
			{
				detailsData.Kwoty.RB = new SFIN_JEDMIKRO_ZL_20.TKwotaInformacjiDodatkowejZPodstawaPrawna();
			}

			if ( detailsData.Kwoty.RB.Kwota == null )
			{
				detailsData.Kwoty.RB.Kwota = new SFIN_JEDMIKRO_ZL_20.TKwotaInformacjiDodatkowej();
			}

			if ( detailsData.Kwoty.RB.PodstawaPrawna == null )
			{
				detailsData.Kwoty.RB.PodstawaPrawna = new SFIN_JEDMIKRO_ZL_20.TPodstawaPrawna();
			}

			if ( detailsData.Kwoty.RP == null )
			{
				detailsData.Kwoty.RP = new SFIN_JEDMIKRO_ZL_20.TKwotaInformacjiDodatkowej();
			}

		    // Only an empty name gets the default, which is this row's Name followed by a suffix
		    // taken from AppInfo.AppState. A name that is already present is kept.
		    if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
		    {
		        string nazwa = this.Name + AppInfo.AppState._SFIN_JEDMIKRO_ZL_3._2056962689;
		        detailsData.NazwaPozycji = nazwa;
		    }

			// The child's Name is set to the same composed string whatever the data's own
			// NazwaPozycji holds.
			uszczegolowienie = new InformacjaDodatkowaPozycjaUzytkownikaRow( detailsData );
			uszczegolowienie.Level = this.Level + 1;
			uszczegolowienie.Name = this.Name + AppInfo.AppState._SFIN_JEDMIKRO_ZL_3._2056962689;

			// ChildRows and ParentRow are linked both ways here so that RemoveDetails can later
			// undo both.
			ChildRows.Add( uszczegolowienie );
			uszczegolowienie.ParentRow = this;

			SFIN_JEDMIKRO_ZL_20.TPozycjaUzytkownikaInformacjiDodatkowej[] uszcz = __data.PozycjaUzytkownika;
			// exist is true when the entry still has to be appended. It is false only when
			// PozycjaUzytkownika already contains the same data, so wrapping data already held
			// there adds no second copy.
			bool exist = true;
			if ( uszcz != null && uszcz.Contains( detailsData ) ) exist = false;

			if ( exist )
			{
				// Array.Resize on a null array creates a new one. For example, null becomes length
				// 1 with the entry at index 0, and a two-entry array grows to 3 with the entry at
				// index 2.
				int capacity = uszcz == null ? 1 : uszcz.Length + 1;
				Array.Resize<SFIN_JEDMIKRO_ZL_20.TPozycjaUzytkownikaInformacjiDodatkowej>( ref uszcz, capacity );
				uszcz[ uszcz.Length - 1 ] = detailsData;
				__data.PozycjaUzytkownika = uszcz;
			}
			return uszczegolowienie;
		}

		/// <summary>
		/// Starts an "other" amounts object with RB only; the typed overload adds RP.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			var pozostale = new TKwotaOkresInformacjiDodatkowej();
			pozostale.RB = new TKwotaInformacjiDodatkowej();
			return AddDetailsOther( pozostale );
		}

		public IInformacjaDodatkowaRow AddDetailsOther( object data )
		{
			return AddDetailsOther( data as TKwotaOkresInformacjiDodatkowej );
		}

		public IInformacjaDodatkowaRow AddDetailsOther( TKwotaOkresInformacjiDodatkowej detailsData )
		{
			IInformacjaDodatkowaRow uszczegolowienie = null;

			if ( detailsData.RB == null )
			{
				detailsData.RB = new TKwotaInformacjiDodatkowej();
			}

			if ( detailsData.RP == null )
			{
				detailsData.RP = new TKwotaInformacjiDodatkowej();
			}

			// The child's Name is this row's Name plus a suffix from AppInfo.AppState, and its
			// Description also comes from AppInfo.AppState.
			uszczegolowienie = new InformacjaDodatkowaPozostalaRow( detailsData );
			uszczegolowienie.Level = this.Level + 1;
			uszczegolowienie.Name = this.Name + AppInfo.AppState._SFIN_JEDMIKRO_ZL_3._2056969588;
			uszczegolowienie.Description = AppInfo.AppState._SFIN_JEDMIKRO_ZL_3._2056969525;

			ChildRows.Add( uszczegolowienie );
			uszczegolowienie.ParentRow = this;

			// Pozostale holds a single object, so this assignment replaces whatever it held
			// before.
			__data.Pozostale = detailsData;
			return uszczegolowienie;
		}

		/// <summary>
		/// Detaches the child on both sides, then removes its data. A DetailsPodstawaPrawna row is
		/// filtered out of PozycjaUzytkownika by comparing against its DataSource, and any other
		/// row type clears Pozostale.
		/// </summary>
		public void RemoveDetails( IInformacjaDodatkowaRow wierszUszczegolowienia )
		{
			wierszUszczegolowienia.ParentRow = null;
			ChildRows.Remove( wierszUszczegolowienia );

			if ( wierszUszczegolowienia.RowType == RowType.DetailsPodstawaPrawna )
			{
				var uszcz = __data.PozycjaUzytkownika;
				// Builds a new array without the removed entry and stores it back, since the data
				// holds a plain array rather than a list.
				uszcz = uszcz.Where( ( x ) => x != wierszUszczegolowienia.DataSource as TPozycjaUzytkownikaInformacjiDodatkowej ).ToArray();
				__data.PozycjaUzytkownika = uszcz;
			}
			else
			{
				__data.Pozostale = null;
			}
		}

		#endregion

	}

}
