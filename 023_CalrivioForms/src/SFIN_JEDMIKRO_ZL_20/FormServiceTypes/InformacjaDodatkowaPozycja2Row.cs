/*
 * Wraps a TPozycjaInformacjiDodatkowej2 as a main row whose amounts live in data.Kwota.RB and
 * data.Kwota.RP, and lets user-defined detail rows be attached under it. AddDetailsUser fills in
 * any missing parts of a detail entry and wraps it in an
 * InformacjaDodatkowaPozycjaUzytkownika2Row. It then links that row into ChildRows with ParentRow
 * pointing back, and appends the entry to __data.PozycjaUzytkownika unless it is already there.
 * RemoveDetails undoes both links and filters the entry out of that array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20.FormServiceTypes
{
	public class InformacjaDodatkowaPozycja2Row : IInformacjaDodatkowaRow
	{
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
		private TPozycjaInformacjiDodatkowej2 __data;
		private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();
		private IInformacjaDodatkowaRow _parentRow;

		public InformacjaDodatkowaPozycja2Row( TPozycjaInformacjiDodatkowej2 data ) : this( data, string.Empty, string.Empty )
		{
		}

		public InformacjaDodatkowaPozycja2Row( TPozycjaInformacjiDodatkowej2 data, string name ) : this( data, name, null )
		{
		}

		public InformacjaDodatkowaPozycja2Row( TPozycjaInformacjiDodatkowej2 data, string name, string description )
		{
			__data = data;
			Name = name;
			Description = description;

			_SetRowType( RowType.Main );

			// Details are allowed, which AddDetailsUser and RemoveDetails below support; all five
			// optional amount columns are enabled too.
			_SetCanHaveDetails( true );
			_SetKwotaRBBCanHaveValue( true );
			_SetKwotaRBCCanHaveValue( true );
			_SetKwotaRPACanHaveValue( true );
			_SetKwotaRPBCanHaveValue( true );
			_SetKwotaRPCCanHaveValue( true );

			// Kwota, then RB and RP are created when missing, each check relying on the one before
			// it. After this, the amount accessors can dereference __data.Kwota.RB and
			// __data.Kwota.RP without null checks; the caller's object is changed in place.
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

		public decimal? KwotaRBB
		{
			get
			{
				return __data.Kwota.RB.KwotaBSpecified ? __data.Kwota.RB.KwotaB : (decimal?)null;
			}
			set
			{
				// Setting null clears KwotaBSpecified and returns early, leaving the stored KwotaB
				// as it is; the getter then returns null. A later non-null value sets the flag and
				// overwrites KwotaB. KwotaRBC, KwotaRPB and KwotaRPC follow the same pattern.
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

		public decimal? KwotaRPA
		{
			get
			{
				return __data.Kwota.RP.KwotaA;
			}
			set
			{
				// KwotaA has no Specified flag, so a null input is stored as 0.0 and the getter
				// returns 0 afterwards, not null.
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
		/// These legal-reference properties have no backing data on this row: they always read null
		/// and ignore writes.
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

		/// <summary>
		/// Adding to or removing from this list directly does not touch __data.PozycjaUzytkownika;
		/// only AddDetailsUser and RemoveDetails update both.
		/// </summary>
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

		public IInformacjaDodatkowaRow AddDetailsUser()
		{
		    // A new entry gets an empty Kwoty object up front; the typed overload then fills in
		    // its RB and RP parts.
		    var uz = new SFIN_JEDMIKRO_ZL_20.TKwotaOkresUzytkownikaInformacjiDodatkowej();
            uz.Kwoty = new SFIN_JEDMIKRO_ZL_20.TKwotaOkresInformacjiDodatkowej();
			return AddDetailsUser( uz );
		}

		public IInformacjaDodatkowaRow AddDetailsUser( object data )
		{
			return AddDetailsUser( data as SFIN_JEDMIKRO_ZL_20.TKwotaOkresUzytkownikaInformacjiDodatkowej );
		}
		
		public IInformacjaDodatkowaRow AddDetailsUser( SFIN_JEDMIKRO_ZL_20.TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData )
		{
			IInformacjaDodatkowaRow uszczegolowienie = null;

			// Missing Kwoty, RB and RP parts of the detail entry are created in place, in that
			// order, before the entry is wrapped.
			if ( detailsData.Kwoty == null )
			{
				detailsData.Kwoty = new SFIN_JEDMIKRO_ZL_20.TKwotaOkresInformacjiDodatkowej();
			}

			if ( detailsData.Kwoty.RB == null )
			{
				detailsData.Kwoty.RB = new SFIN_JEDMIKRO_ZL_20.TKwotaInformacjiDodatkowej();
			}

			if ( detailsData.Kwoty.RP == null )
			{
				detailsData.Kwoty.RP = new SFIN_JEDMIKRO_ZL_20.TKwotaInformacjiDodatkowej();
			}

		    // A name already present in the entry is kept. Only a null or empty NazwaPozycji is
		    // set to this row's Name followed by the _2056962689 string.
		    if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
		    {
		        string nazwa = this.Name + AppInfo.AppState._SFIN_JEDMIKRO_ZL_3._2056962689;
		        detailsData.NazwaPozycji = nazwa;
		    }

			uszczegolowienie = new InformacjaDodatkowaPozycjaUzytkownika2Row( detailsData );
			// A child sits one indentation level deeper: a parent at level 2 gives a child at
			// level 3.
			uszczegolowienie.Level = this.Level + 1;
			// The child's Name is set to this row's Name plus the same string, whether or not
			// NazwaPozycji kept an earlier value.
			uszczegolowienie.Name = this.Name + AppInfo.AppState._SFIN_JEDMIKRO_ZL_3._2056962689;

			ChildRows.Add( uszczegolowienie );
			uszczegolowienie.ParentRow = this;

			SFIN_JEDMIKRO_ZL_20.TKwotaOkresUzytkownikaInformacjiDodatkowej[] uszcz = __data.PozycjaUzytkownika;
			bool exist = true;
			// exist stays true when the array is null or does not yet contain the entry. So
			// wrapping an entry that is already in PozycjaUzytkownika adds a row for it without
			// appending a duplicate.
			if ( uszcz != null && uszcz.Contains( detailsData ) ) exist = false;

			if ( exist )
			{
				// Array.Resize allocates a new array and copies the old items, so the result must
				// be written back to __data.PozycjaUzytkownika. With a null array the capacity is
				// 1 and the entry goes to index 0; with 2 existing entries the capacity is 3 and
				// it lands at index 2.
				int capacity = uszcz == null ? 1 : uszcz.Length + 1;
				Array.Resize<SFIN_JEDMIKRO_ZL_20.TKwotaOkresUzytkownikaInformacjiDodatkowej>( ref uszcz, capacity );
				uszcz[ uszcz.Length - 1 ] = detailsData;
				__data.PozycjaUzytkownika = uszcz;
			}
			return uszczegolowienie;
		}

		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			return null;
		}

		public IInformacjaDodatkowaRow AddDetailsOther( object data )
		{
			return null;
		}

		public void RemoveDetails( IInformacjaDodatkowaRow wierszUszczegolowienia )
		{
			wierszUszczegolowienia.ParentRow = null;
			ChildRows.Remove( wierszUszczegolowienia );

		    var uszcz = __data.PozycjaUzytkownika;
			// Every entry that is not the removed row's DataSource is kept, and the new array is
			// assigned back. If DataSource is not a TKwotaOkresUzytkownikaInformacjiDodatkowej,
			// the as cast gives null, so only null entries are dropped.
			uszcz = uszcz.Where( ( x ) => x != wierszUszczegolowienia.DataSource as TKwotaOkresUzytkownikaInformacjiDodatkowej ).ToArray();
			__data.PozycjaUzytkownika = uszcz;
		}

		#endregion

	}

}
