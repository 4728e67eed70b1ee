/*
 * Wraps one TKwotaOkresUzytkownikaInformacjiDodatkowej as a details row that can nest further rows
 * of the same kind. Its amount properties read and write the Kwoty.RB and Kwoty.RP objects in
 * place, and Description is stored straight in the record's NazwaPozycji. AddDetailsUser creates a
 * child wrapping a new or given record and appends that record to this record's Podpozycja array.
 * It also links the child through ChildRows and ParentRow, so the row tree mirrors the nested
 * records. RemoveDetails reverses both links, while the other-details route returns null at this
 * level.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calrivio.Forms.SFIN_JEDOP_ZL_3;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{
    public class InformacjaDodatkowaPozycjaUzytkownika2Row : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The wrapped record holds the amounts, the description and the Podpozycja children, so
        /// the row itself keeps only Name, Level, flags and links.
        /// </summary>
        TKwotaOkresUzytkownikaInformacjiDodatkowej data;

        /// <summary>
        /// Passing data.NazwaPozycji as the description makes the constructor write the record's
        /// own name back to it unchanged. data must not be null, since it is read before the
        /// constructor body runs.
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
        /// An explicit description overwrites the record's NazwaPozycji through the Description
        /// setter.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            this.data = data;
            Name = name;
            Description = description;
            SetRowType(RowType.Details);
            CanHaveRBB(true);
            CanHaveRBC(true);
            CanHaveRPA(true);
            CanHaveRPB(true);
            CanHaveRPC(true);
            SetCanHaveDetails(true);

            // zainicjuj obiekty
            if (data.Kwoty == null)
            {
                // Without these containers every amount getter and setter below would throw on a
                // fresh record.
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

        public decimal KwotaRBA { get { return data.Kwoty.RB.KwotaA; } set { data.Kwoty.RB.KwotaA = value; } }
        public decimal? KwotaRBB
        {
            // The value is cast to decimal? so both branches of the conditional share a type; an
            // unset KwotaBSpecified reads as null.
            get { return data.Kwoty.RB.KwotaBSpecified ? data.Kwoty.RB.KwotaB as decimal? : null; }
            set
            {
                // Null only clears the flag and returns early, leaving the old KwotaB stored but
                // unread.
                if (value == null)
                {
                    data.Kwoty.RB.KwotaBSpecified = false;
                    return;
                }

                data.Kwoty.RB.KwotaBSpecified = true;
                data.Kwoty.RB.KwotaB = value.Value;
            }
        }
        public decimal? KwotaRBC
        {
            get { return data.Kwoty.RB.KwotaCSpecified ? data.Kwoty.RB.KwotaC as decimal? : null; }
            set
            {
                if (value == null)
                {
                    data.Kwoty.RB.KwotaCSpecified = false;
                    return;
                }

                data.Kwoty.RB.KwotaCSpecified = true;
                data.Kwoty.RB.KwotaC = value.Value;
            }
        }
        /// <summary>
        /// RP.KwotaA has no Specified flag: reads are never null, and assigning null stores 0.
        /// </summary>
        public decimal? KwotaRPA { get { return data.Kwoty.RP.KwotaA; } set { if (value != null) { data.Kwoty.RP.KwotaA = value.Value; } else { data.Kwoty.RP.KwotaA = decimal.Zero; } } }
        public decimal? KwotaRPB
        {
            get { return data.Kwoty.RP.KwotaBSpecified ? data.Kwoty.RP.KwotaB as decimal? : null; }
            set
            {
                if (value == null)
                {
                    data.Kwoty.RP.KwotaBSpecified = false;
                    return;
                }

                data.Kwoty.RP.KwotaBSpecified = true;
                data.Kwoty.RP.KwotaB = value.Value;
            }
        }
        public decimal? KwotaRPC
        {
            get { return data.Kwoty.RP.KwotaCSpecified ? data.Kwoty.RP.KwotaC as decimal? : null; }
            set
            {
                if (value == null)
                {
                    data.Kwoty.RP.KwotaCSpecified = false;
                    return;
                }

                data.Kwoty.RP.KwotaCSpecified = true;
                data.Kwoty.RP.KwotaC = value.Value;
            }
        }

        /// <summary>
        /// All CanHave flags are switched on by the constructor and exposed only through read-only
        /// properties.
        /// </summary>
        bool kwotaBCanHaveValue;
        public bool KwotaRBBCanHaveValue { get { return kwotaBCanHaveValue; } }
        void CanHaveRBB(bool value)
        {
            kwotaBCanHaveValue = value;
        }

        bool kwotaCCanHaveValue;
        public bool KwotaRBCCanHaveValue { get { return kwotaCCanHaveValue; } }

        void CanHaveRBC(bool value)
        {
            kwotaCCanHaveValue = value;
        }

        bool kwotaIICanHaveValue;
        public bool KwotaRPACanHaveValue { get { return kwotaIICanHaveValue; } }
        void CanHaveRPA(bool value)
        {
            kwotaIICanHaveValue = value;
        }

        bool kwotaIIICanHaveValue;
        public bool KwotaRPBCanHaveValue { get { return kwotaIIICanHaveValue; } }
        void CanHaveRPB(bool value)
        {
            kwotaIIICanHaveValue = value;
        }

        bool kwotaIVCanHaveValue;
        public bool KwotaRPCCanHaveValue { get { return kwotaIVCanHaveValue; } }
        void CanHaveRPC(bool value)
        {
            kwotaIVCanHaveValue = value;
        }

        bool canHaveDetails;
        public bool CanHaveDetails { get { return canHaveDetails; } }
        void SetCanHaveDetails(bool value)
        {
            canHaveDetails = value;
        }

        string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Appending a null NazwaPozycji to a StringBuilder adds nothing, so the getter returns an
        /// empty string when the record has no name.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(data.NazwaPozycji);
                return sb.ToString();

            }
            set { data.NazwaPozycji = value; }
        }

        /// <summary>
        /// The legal-basis fields do not apply here: getters return null and setters discard the
        /// value.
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

        int level;
        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        RowType rowType;
        public RowType RowType { get { return rowType; } }
        void SetRowType(RowType value)
        {
            rowType = value;
        }
        List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return childRows; }
        }

        IInformacjaDodatkowaRow parentRow;
        public IInformacjaDodatkowaRow ParentRow
        {
            get { return parentRow; }
            set { parentRow = value; }
        }

        /// <summary>
        /// Returns the wrapped record itself, which a parent's RemoveDetails compares by reference.
        /// </summary>
        public object DataSource
        {
            get { return data; }
        }

        /// <summary>
        /// The local named data shadows the field here; the new record goes to the typed overload,
        /// which attaches it under the field's Podpozycja.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TKwotaOkresUzytkownikaInformacjiDodatkowej data = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
            data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
            return AddDetailsUser(data);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            // data must be a TKwotaOkresUzytkownikaInformacjiDodatkowej, or the as-cast passes
            // null to an overload that dereferences it without a check.
            return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow ret = null;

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
            // Default naming appends "a" per level: under a row named "x1" a child becomes "x1a"
            // and its own child "x1aa". An existing NazwaPozycji is kept.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string nazwaPozycji = Name + "a";
                detailsData.NazwaPozycji = nazwaPozycji;
            }

            // The one-argument constructor leaves Name empty and takes the description from
            // NazwaPozycji, so Name is assigned right after.
            ret = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
            ret.Level = Level + 1;
            ret.Name = Name + "a";
            childRows.Add(ret);
            ret.ParentRow = this;

            // Here data is the field, this row's own record, because the parameter is named
            // detailsData.
            TKwotaOkresUzytkownikaInformacjiDodatkowej[] dataDetailsTable = data.Podpozycja;
            bool hasDetails = true;
            // A record already in Podpozycja is not appended again; the child row is still created
            // and linked.
            if (dataDetailsTable != null)
            {
                if (dataDetailsTable.Contains<TKwotaOkresUzytkownikaInformacjiDodatkowej>(detailsData))
                {
                    hasDetails = false;
                }
            }
            if (hasDetails)
            {
                // Resize allocates when the array is null: null becomes length 1, and length 3
                // becomes 4 with the entry at index 3. The result is stored back because Resize
                // replaces the reference.
                int len = (dataDetailsTable != null) ? dataDetailsTable.Length + 1 : 1;
                System.Array.Resize(ref dataDetailsTable, len);
                dataDetailsTable[dataDetailsTable.Length - 1] = detailsData;
                data.Podpozycja = dataDetailsTable;
            }
            return ret;
        }

        /// <summary>
        /// No other-details child exists at this level: both overloads return null and change
        /// nothing, so callers must check the result for null.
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
        /// Every child here is a sub-entry in Podpozycja, so removal always filters that array.
        /// Because DataSource is typed object, != compares references, and only that exact record
        /// is dropped.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            childRows.Remove(wierszUszczegolowienia);
            TKwotaOkresUzytkownikaInformacjiDodatkowej[] detailsTable = data.Podpozycja;
            detailsTable = detailsTable.Where(x => x != wierszUszczegolowienia.DataSource).ToArray();
            data.Podpozycja = detailsTable;
        }
    }
}
