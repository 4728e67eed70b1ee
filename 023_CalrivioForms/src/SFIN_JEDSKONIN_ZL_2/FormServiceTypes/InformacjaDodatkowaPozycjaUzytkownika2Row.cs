/*
 * Wraps one user item record (TKwotaOkresUzytkownikaInformacjiDodatkowej) as an editable row in a
 * tree of rows. The amount properties read and write straight through to the record's Kwoty.RB and
 * Kwoty.RP objects, so the constructor first creates any of those that are missing. AddDetailsUser
 * builds a child row, links it into ChildRows and ParentRow, and appends its record to the parent
 * record's Podpozycja array, keeping the row tree and the data tree in step. RemoveDetails undoes
 * both links. The legal-basis string properties return null and drop writes, and AddDetailsOther
 * returns null.
 */
using System.Collections.Generic;

using System.Text;

using System.Linq;



namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormServiceTypes
{
	public class InformacjaDodatkowaPozycjaUzytkownika2Row : IInformacjaDodatkowaRow
	{
        /// <summary>
        /// Record this row edits in place; every amount, name and child operation works on it
        /// directly, and DataSource hands out this same reference.
        /// </summary>
        private TKwotaOkresUzytkownikaInformacjiDodatkowej _data;



        /// <summary>
        /// The CanHaveValue flags and _canHaveDetails are set to true in the constructor and
        /// nothing in this class sets them false.
        /// </summary>
        private bool _kwotaRBBCanHaveValue;

        private bool _kwotaRBCCanHaveValue;

        private bool _kwotaRPACanHaveValue;

        private bool _kwotaRPBCanHaveValue;

        private bool _kwotaRPCCanHaveValue;



        private bool _canHaveDetails;


        /// <summary>
        /// Name defaults to an empty string and the description to the record's own NazwaPozycji;
        /// data.NazwaPozycji is read before the body runs, so a null data throws here.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data)

            : this(data, string.Empty, data.NazwaPozycji)

		{

		}

        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name)

            : this(data, name, data.NazwaPozycji)

		{

		}

        /// <summary>
        /// data is stored first because the Description setter below writes into _data and would
        /// fail on a null field.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description)

		{

            _data = data;

			Name = name;

			// The Description setter writes into _data.NazwaPozycji, so a description passed here
			// replaces the record's item name; the shorter constructors just write the same value
			// back.
			Description = description;

            RowType = RowType.Details;





            CanHaveDetails = true;





            KwotaRBBCanHaveValue = true;

            KwotaRBCCanHaveValue = true;

            KwotaRPACanHaveValue = true;

            KwotaRPBCanHaveValue = true;

            KwotaRPCCanHaveValue = true;



            // Missing Kwoty, RB and RP are created on the caller's record, because every amount
            // getter and setter dereferences _data.Kwoty.RB or _data.Kwoty.RP without a null
            // check.
            if (data.Kwoty == null)

            {

                data.Kwoty = new TKwotaOkresInformacjiDodatkowej();

            }

            if (data.Kwoty.RB == null)

            {

                data.Kwoty.RB = new TKwotaInformacjiDodatkowej();

            }

            if (data.Kwoty.RP == null)

            {

                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();

            }

        }



        #region Value Properties for ColumnRB

        /// <summary>

        /// KwotaA dla grupy RB

        /// </summary>

        public decimal KwotaRBA { get { return _data.Kwoty.RB.KwotaA; } set { _data.Kwoty.RB.KwotaA = value; } }



        /// <summary>

        /// KwotaB dla grupy RB

        /// </summary>

        public decimal? KwotaRBB

        {

            // Returns null whenever KwotaBSpecified is false, whatever KwotaB holds.
            get

            {

                if (_data.Kwoty.RB.KwotaBSpecified)

                {

                    return _data.Kwoty.RB.KwotaB;

                }

                else

                {

                    return null;

                }

            }

            // Null only clears the Specified flag and leaves the old KwotaB in place, so setting
            // 12.5 and then null makes the getter return null while KwotaB still holds 12.5.
            set

            {

                if (value == null)

                {

                    _data.Kwoty.RB.KwotaBSpecified = false;

                }

                else

                {

                    _data.Kwoty.RB.KwotaBSpecified = true;

                    _data.Kwoty.RB.KwotaB = value.Value;

                }

            }

        }



        /// <summary>

        /// KwotaC dla grupy RB

        /// </summary>

        public decimal? KwotaRBC

        {

            // Same Specified-flag pattern as KwotaRBB, applied to KwotaC of RB.
            get

            {

                if (_data.Kwoty.RB.KwotaCSpecified)

                {

                    return _data.Kwoty.RB.KwotaC;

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

                    _data.Kwoty.RB.KwotaCSpecified = false;

                }

                else

                {

                    _data.Kwoty.RB.KwotaCSpecified = true;

                    _data.Kwoty.RB.KwotaC = value.Value;

                }

            }

        }

        #endregion



        #region Value Properties for ColumnRP

        /// <summary>

        /// KwotaA dla grupy RP

        /// </summary>

        public decimal? KwotaRPA { get { return _data.Kwoty.RP.KwotaA; }

            // RP.KwotaA has no Specified flag, so null is stored as zero and the getter then
            // returns 0, not null.
            set

            {

                if (value != null)

                {

                    _data.Kwoty.RP.KwotaA = value.Value;

                }

                else

                {

                    _data.Kwoty.RP.KwotaA = decimal.Zero;

                }

            }

        }



        /// <summary>

        /// KwotaB dla grupy RP

        /// </summary>

        public decimal? KwotaRPB

        {

            // Null when RP.KwotaBSpecified is false.
            get

            {

                if (_data.Kwoty.RP.KwotaBSpecified)

                {

                    return _data.Kwoty.RP.KwotaB;

                }

                else

                {

                    return null;

                }

            }

            // As with KwotaRBB, null clears only the flag and leaves the stored number.
            set

            {

                if (value == null)

                {

                    _data.Kwoty.RP.KwotaBSpecified = false;

                }

                else

                {

                    _data.Kwoty.RP.KwotaBSpecified = true;

                    _data.Kwoty.RP.KwotaB = value.Value;

                }

            }

        }



        /// <summary>

        /// KwotaC dla grupy RP

        /// </summary>

        public decimal? KwotaRPC

        {

            get

            {

                if (_data.Kwoty.RP.KwotaCSpecified)

                {

                    return _data.Kwoty.RP.KwotaC;

                }

                else

                {

                    return null;

                }

            }

            // Same flag handling for RP.KwotaC.
            set

            {

                if (value == null)

                {

                    _data.Kwoty.RP.KwotaCSpecified = false;

                }

                else

                {

                    _data.Kwoty.RP.KwotaCSpecified = true;

                    _data.Kwoty.RP.KwotaC = value.Value;

                }

            }

        }

        #endregion



        #region CanHaveValue Properties



        public bool KwotaRBBCanHaveValue { get { return _kwotaRBBCanHaveValue; } private set { _kwotaRBBCanHaveValue = value; } }



        public bool KwotaRBCCanHaveValue { get { return _kwotaRBCCanHaveValue; } private set { _kwotaRBCCanHaveValue = value; } }



        public bool KwotaRPACanHaveValue { get { return _kwotaRPACanHaveValue; } private set { _kwotaRPACanHaveValue = value; } }



        public bool KwotaRPBCanHaveValue { get { return _kwotaRPBCanHaveValue; } private set { _kwotaRPBCanHaveValue = value; } }



        public bool KwotaRPCCanHaveValue { get { return _kwotaRPCCanHaveValue; } private set { _kwotaRPCCanHaveValue = value; } }



        public bool CanHaveDetails { get { return _canHaveDetails; } private set { _canHaveDetails = value; } }

        #endregion



        #region IInformacjaDodatkowaRow Members



		/// <summary>
		/// Name lives only in this row object, not in the record, while Description is stored in
		/// the record.
		/// </summary>
		string _name;

        public string Name { get { return _name; } set { _name = value; } }



        /// <summary>
        /// Returns NazwaPozycji alone; a null NazwaPozycji gives an empty string, because
        /// StringBuilder appends nothing for a null string.
        /// </summary>
        public string Description

        {

            get

            {

                StringBuilder description = new StringBuilder();

                description.Append(_data.NazwaPozycji);

                return description.ToString();

            }

            set

            {

                _data.NazwaPozycji = value;

            }

        }



        /// <summary>
        /// This row type has no legal basis, so PodstawaPrawna, Art, Ust, Pkt and Lit all return
        /// null and ignore any value written.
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



        /// <summary>
        /// AddDetailsUser sets a child's Level to its parent's Level plus 1; a row built by a
        /// constructor starts at 0.
        /// </summary>
        private int _level;

        public int Level { get { return _level; } set { _level = value; } }



		private RowType _rowType;

        public RowType RowType { get { return _rowType; } private set { _rowType = value; } }



        /// <summary>
        /// Row objects for the children; the matching records are kept separately in
        /// _data.Podpozycja, and AddDetailsUser and RemoveDetails update both.
        /// </summary>
        private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();

        public List<IInformacjaDodatkowaRow> ChildRows { get { return _childRows; } }



		private IInformacjaDodatkowaRow _parentRow;

        public IInformacjaDodatkowaRow ParentRow { get { return _parentRow; } set { _parentRow = value; } }



        /// <summary>
        /// RemoveDetails finds a child's record in Podpozycja by reference equality with this
        /// value.
        /// </summary>
        public object DataSource { get { return _data; } }



        /// <summary>
        /// Starts a blank child record with an empty Kwoty, then lets the typed overload fill RB
        /// and RP and link the child.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()

        {

            TKwotaOkresUzytkownikaInformacjiDodatkowej data = new TKwotaOkresUzytkownikaInformacjiDodatkowej();

            data.Kwoty = new TKwotaOkresInformacjiDodatkowej();

            return AddDetailsUser(data);

        }



        /// <summary>
        /// The as-cast yields null for any other record type, and the typed overload then throws
        /// when it reads detailsData.Kwoty.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)

        {

            return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);

        }



        /// <summary>
        /// Completes the record's amount objects, creates the child row, links it both ways, then
        /// appends the record to Podpozycja unless it is already there.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)

        {

            InformacjaDodatkowaPozycjaUzytkownika2Row result = null;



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



            // An empty item name becomes the parent's Name plus "p", so a parent named "X" gives a
            // child item named "Xp".
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))

            {

                string ps = this.Name + "p";

                detailsData.NazwaPozycji = ps;

            }



            // The one-argument constructor leaves Name empty, so Name is assigned right after.
            result = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);

            result.Level = this.Level + 1;

            result.Name = this.Name + "p";

            _childRows.Add(result);

            // ParentRow is set after the child joins the list; RemoveDetails clears it again.
            result.ParentRow = this;



            var details = _data.Podpozycja;

            bool addXmlData = true;

            // Contains compares with Equals, so a record that is already in the array gets a row
            // object but is not appended a second time.
            if (details != null && details.Contains(detailsData))

            {

                addXmlData = false;

            }

            if (addXmlData)

            {

                // A null array becomes length 1; an array of 3 becomes 4, and the new record goes
                // in the last slot.
                int size = details == null ? 1 : details.Length + 1;

                System.Array.Resize(ref details, size);

                details[details.Length - 1] = detailsData;

                // Array.Resize allocates a new array, so the result must be written back to the
                // record.
                _data.Podpozycja = details;

            }



            return result;

        }



        /// <summary>
        /// Returns null: this row type offers no other kind of child.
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
        /// Clears the child's ParentRow, removes it from ChildRows, and rebuilds Podpozycja without
        /// its record. A null Podpozycja makes Where throw ArgumentNullException. Matching is by
        /// reference, so every array slot holding that same record object is dropped.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)

        {

            wierszUszczegolowienia.ParentRow = null;

            _childRows.Remove(wierszUszczegolowienia);



            var details = _data.Podpozycja;

            details = details.Where(det => !object.ReferenceEquals(det, wierszUszczegolowienia.DataSource)).ToArray();

            _data.Podpozycja = details;

        }



        #endregion

    }

}
