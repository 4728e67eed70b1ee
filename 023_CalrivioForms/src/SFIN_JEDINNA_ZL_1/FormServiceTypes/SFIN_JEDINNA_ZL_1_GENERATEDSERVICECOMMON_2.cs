/*
 * Wraps XML-bound financial statement objects in adapters that a form layer reads and edits
 * through interfaces. InformacjaDodatkowaPozycjaUzytkownikaRow fills in missing nested Kwoty
 * objects when it is built, so its amount and legal-basis properties can walk the chain without
 * null checks. It also keeps its child rows in step with the Podpozycja array of the wrapped
 * object as details are added or removed. ObjasnienieZalacznik creates or drops the attached file
 * object on demand. PozycjaUzytkownikaRow stores long text as pieces and joins them back on read.
 */
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1.FormServiceTypes
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Wraps one TPozycjaUzytkownikaInformacjiDodatkowej as a tree row. Every property reads or
    /// writes straight through to the wrapped object, so edits made here are present in that object
    /// when it is later serialized.
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
    {
        private TPozycjaUzytkownikaInformacjiDodatkowej data;
        /// <summary>
        /// These five flags and canHaveDetails are changed only through the private setters, which
        /// the constructor calls with true.
        /// </summary>
        private bool kwotaRBBCanHaveValue;
        private bool kwotaRBCCanHaveValue;
        private bool kwotaRPACanHaveValue;
        private bool kwotaRPBCanHaveValue;
        private bool kwotaRPCCanHaveValue;
        private bool canHaveDetails;
        private string name;
        private int level;
        private RowType rowType;
        private IInformacjaDodatkowaRow parentRow;
        /// <summary>
        /// Created at declaration, so ChildRows is never null. AddDetailsUser appends to it and
        /// RemoveDetails removes from it.
        /// </summary>
        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// Both shorter constructors read data.NazwaPozycji before the main constructor runs, so
        /// data must not be null.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data) : this(data, string.Empty, data.NazwaPozycji) { }
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name) : this(data, name, data.NazwaPozycji) { }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            this.data = data;
            this.Name = name;
            // The Description setter writes data.NazwaPozycji, so the description argument
            // replaces the item name. The shorter constructors pass the existing name back, which
            // leaves it unchanged.
            this.Description = description;

            this.SetRowType(RowType.DetailsPodstawaPrawna);
            this.SetCanHaveDetails(true);
            this.SetKwotaRBBCanHaveValue(true);
            this.SetKwotaRBCCanHaveValue(true);
            this.SetKwotaRPACanHaveValue(true);
            this.SetKwotaRPBCanHaveValue(true);
            this.SetKwotaRPCCanHaveValue(true);

            // Creates each missing level of the Kwoty chain, parent before child, and keeps any
            // object that already exists. Afterwards Kwoty.RB.Kwota, Kwoty.RB.PodstawaPrawna and
            // Kwoty.RP are non-null, and all amount, Description and Art/Ust/Pkt/Lit properties
            // depend on that.
            if (data.Kwoty == null)
            {
                data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            }

            if (data.Kwoty.RB == null)
            {
                data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            }

            if (data.Kwoty.RB.Kwota == null)
            {
                data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            }

            if (data.Kwoty.RB.PodstawaPrawna == null)
            {
                data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }

            if (data.Kwoty.RP == null)
            {
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
        }

        /// <summary>
        /// Unlike the other amounts this one is non-nullable and has no Specified flag, so it is
        /// read and written directly.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return this.data.Kwoty.RB.Kwota.KwotaA; }
            set { this.data.Kwoty.RB.Kwota.KwotaA = value; }
        }

        public decimal? KwotaRBB
        {
            // Returns null whenever KwotaBSpecified is false, whatever value KwotaB still holds.
            get { return this.data.Kwoty.RB.Kwota.KwotaBSpecified ? (decimal?)this.data.Kwoty.RB.Kwota.KwotaB : null; }
            set
            {
                // Clearing only resets the flag and leaves the old KwotaB in place. For example,
                // set 5, then null, and the getter returns null; set 7, and the flag and value
                // both update, so it returns 7.
                if (value == null)
                {
                    this.data.Kwoty.RB.Kwota.KwotaBSpecified = false;
                }
                else
                {
                    this.data.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    this.data.Kwoty.RB.Kwota.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRBC
        {
            get { return this.data.Kwoty.RB.Kwota.KwotaCSpecified ? (decimal?)this.data.Kwoty.RB.Kwota.KwotaC : null; }
            set
            {
                if (value == null)
                {
                    this.data.Kwoty.RB.Kwota.KwotaCSpecified = false;
                }
                else
                {
                    this.data.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    this.data.Kwoty.RB.Kwota.KwotaC = value.Value;
                }
            }
        }

        public decimal? KwotaRPA
        {
            // RP.KwotaA has no Specified flag, so this getter never returns null.
            get { return this.data.Kwoty.RP.KwotaA; }
            set
            {
                // Null is stored as zero, so setting null and reading back gives 0, not null.
                if (value == null)
                {
                    this.data.Kwoty.RP.KwotaA = Decimal.Zero;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaA = value.Value;
                }
            }
        }

        public decimal? KwotaRPB
        {
            // Same flag-based mapping as KwotaRBB, but on the RP amounts.
            get { return this.data.Kwoty.RP.KwotaBSpecified ? (decimal?)this.data.Kwoty.RP.KwotaB : null; }
            set
            {
                if (value == null)
                {
                    this.data.Kwoty.RP.KwotaBSpecified = false;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaBSpecified = true;
                    this.data.Kwoty.RP.KwotaB = value.Value;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get { return this.data.Kwoty.RP.KwotaCSpecified ? (decimal?)this.data.Kwoty.RP.KwotaC : null; }
            set
            {
                if (value == null)
                {
                    this.data.Kwoty.RP.KwotaCSpecified = false;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaCSpecified = true;
                    this.data.Kwoty.RP.KwotaC = value.Value;
                }
            }
        }

        public bool KwotaRBBCanHaveValue
        {
            get { return this.kwotaRBBCanHaveValue; }
        }

        private void SetKwotaRBBCanHaveValue(bool value)
        {
            kwotaRBBCanHaveValue = value;
        }

        public bool KwotaRBCCanHaveValue
        {
            get { return this.kwotaRBCCanHaveValue; }
        }

        private void SetKwotaRBCCanHaveValue(bool value)
        {
            kwotaRBCCanHaveValue = value;
        }

        public bool KwotaRPACanHaveValue
        {
            get { return this.kwotaRPACanHaveValue; }
        }

        private void SetKwotaRPACanHaveValue(bool value)
        {
            kwotaRPACanHaveValue = value;
        }

        public bool KwotaRPBCanHaveValue
        {
            get { return this.kwotaRPBCanHaveValue; }
        }

        private void SetKwotaRPBCanHaveValue(bool value)
        {
            kwotaRPBCanHaveValue = value;
        }

        public bool KwotaRPCCanHaveValue
        {
            get { return this.kwotaRPCCanHaveValue; }
        }

        private void SetKwotaRPCCanHaveValue(bool value)
        {
            kwotaRPCCanHaveValue = value;
        }

        /// <summary>
        /// The interface flags exposed here (CanHaveDetails and the CanHaveValue getters above)
        /// tell callers which editing actions this row accepts.
        /// </summary>
        public bool CanHaveDetails
        {
            get { return this.canHaveDetails; }
        }

        private void SetCanHaveDetails(bool value)
        {
            canHaveDetails = value;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            // The getter and setter are not symmetric. The getter builds the item name plus its
            // legal-basis parts, while the setter writes only NazwaPozycji. Writing a read value
            // back would therefore copy the suffix into the name.
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(this.data.NazwaPozycji);

                var pp = this.data.Kwoty.RB.PodstawaPrawna;
                // Null or empty parts are skipped, in the fixed order art, ust, pkt, lit. For
                // example, NazwaPozycji "X", Art "5", Ust "" and Pkt "2" give "X, art. 5, pkt. 2".
                if (!string.IsNullOrEmpty(pp.Art))
                {
                    sb.Append(", art. ").Append(pp.Art);
                }
                if (!string.IsNullOrEmpty(pp.Ust))
                {
                    sb.Append(", ust. ").Append(pp.Ust);
                }
                if (!string.IsNullOrEmpty(pp.Pkt))
                {
                    sb.Append(", pkt. ").Append(pp.Pkt);
                }
                if (!string.IsNullOrEmpty(pp.Lit))
                {
                    sb.Append(", lit. ").Append(pp.Lit);
                }

                return sb.ToString();
            }
            set { this.data.NazwaPozycji = value; }
        }

        // PodstawaPrawna
        public string PodstawaPrawna
        {
            // Reads and writes NazwaPozycji, the same field the Description setter writes, and not
            // the PodstawaPrawna object.
            get { return this.data.NazwaPozycji; }
            set { this.data.NazwaPozycji = value; }
        }

        // Art
        public string Art
        {
            // Art, Ust, Pkt and Lit edit the PodstawaPrawna fields that the Description getter
            // appends.
            get { return this.data.Kwoty.RB.PodstawaPrawna.Art; }
            set { this.data.Kwoty.RB.PodstawaPrawna.Art = value; }
        }

        // Ust
        public string Ust
        {
            get { return this.data.Kwoty.RB.PodstawaPrawna.Ust; }
            set { this.data.Kwoty.RB.PodstawaPrawna.Ust = value; }
        }

        // Pkt
        public string Pkt
        {
            get { return this.data.Kwoty.RB.PodstawaPrawna.Pkt; }
            set { this.data.Kwoty.RB.PodstawaPrawna.Pkt = value; }
        }

        // Lit
        public string Lit
        {
            get { return this.data.Kwoty.RB.PodstawaPrawna.Lit; }
            set { this.data.Kwoty.RB.PodstawaPrawna.Lit = value; }
        }

        public int Level
        {
            // AddDetailsUser sets a child's Level to its parent's Level plus one.
            get { return level; }
            set { level = value; }
        }

        public RowType RowType
        {
            get { return rowType; }
        }

        private void SetRowType(RowType value)
        {
            rowType = value;
        }

        /// <summary>
        /// Returns the live list. Changes made to it directly are not reflected in the Podpozycja
        /// array of the wrapped object.
        /// </summary>
        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get { return childRows; }
        }

        public IInformacjaDodatkowaRow ParentRow
        {
            get { return parentRow; }
            set { parentRow = value; }
        }

        public object DataSource
        {
            // RemoveDetails compares this value against the entries of the parent's Podpozycja
            // array.
            get { return data; }
        }

        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            // Starts a blank item with only Kwoty set. The overload below completes the chain and
            // supplies a default name.
            var anItem = new TPozycjaUzytkownikaInformacjiDodatkowej();
            anItem.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return this.AddDetailsUser(anItem);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            // The argument must be a TPozycjaUzytkownikaInformacjiDodatkowej. For any other type
            // the cast yields null, and the overload then fails on detailsData.Kwoty.
            return this.AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow aux = null;

            // Completes the Kwoty chain on the detail item itself, the same way the constructor
            // does for the parent.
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

            // A missing name defaults to this row's Name plus "-DU"; for example, a parent named
            // "A" gives "A-DU". A name that is already set is kept.
            if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                var defaultName = Name + "-DU";
                detailsData.NazwaPozycji = defaultName;
            }

            aux = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            aux.Level = Level + 1;
            // Row names grow with depth, so a grandchild of "A" is named "A-DU-DU", and siblings
            // share the same Name.
            aux.Name = Name + "-DU";
            childRows.Add(aux);
            aux.ParentRow = this;

            // The item is appended to Podpozycja only if Contains does not already find it. The
            // child row, however, has already been created and added to childRows by this point.
            var items = this.data.Podpozycja;
            var saveItem = true;
            if (items != null)
            {
                if (items.Contains(detailsData))
                {
                    saveItem = false;
                }
            }

            if (saveItem)
            {
                // If the array is null, Array.Resize creates a new one-element array. An array of
                // 2 grows to 3, with detailsData in the last slot.
                int newLength = items != null ? items.Length + 1 : 1;
                Array.Resize(ref items, newLength);
                items[items.Length - 1] = detailsData;
                // Array.Resize replaces the local reference with a new array, so it must be
                // assigned back for the wrapped object to see the change.
                data.Podpozycja = items;
            }

            return aux;
        }

        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            // This row type offers only user detail rows, so both AddDetailsOther overloads return
            // null.
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return null;
        }

        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            // Clears the parent link and drops the row from childRows before the data array is
            // rebuilt.
            wierszUszczegolowienia.ParentRow = null;
            childRows.Remove(wierszUszczegolowienia);
            var items = this.data.Podpozycja;
            // Keeps every entry not matched by != against the removed row's DataSource. Podpozycja
            // must be non-null here, which holds after any AddDetailsUser call.
            items = items.Where(item => item != wierszUszczegolowienia.DataSource).ToArray();
            this.data.Podpozycja = items;
        }
    }

    /// <summary>
    /// Exposes a TInformacjaDodatkowa as an explanation text with an optional attached file held in
    /// Plik.
    /// </summary>
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        private readonly TInformacjaDodatkowa data;

        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
        {
            this.data = data;
        }

        public object ObiektDanych
        {
            get { return this.data; }
        }

        public string Objasnienie
        {
            get { return this.data.Opis; }
            set { this.data.Opis = value; }
        }

        public string NazwaZalacznika
        {
            get
            {
                string x = null;
                // Returns null when no Plik object exists.
                if (this.data.Plik != null)
                {
                    x = this.data.Plik.Nazwa;
                }

                return x;
            }

            set
            {
                // Setting null removes the whole Plik object, so the file content is discarded
                // along with the name.
                if (value == null)
                {
                    this.data.Plik = null;
                    return;
                }

                // Plik is created on first use, so the name and the content can be set in either
                // order.
                if (this.data.Plik == null)
                {
                    this.data.Plik = new TZalacznik();
                }
                this.data.Plik.Nazwa = value;
            }
        }

        public byte[] PlikZalacznika
        {
            get
            {
                byte[] x = null;
                if (this.data.Plik != null)
                {
                    x = this.data.Plik.Zawartosc;
                }

                return x;
            }

            set
            {
                // Setting null content likewise removes Plik, so the attachment name is lost too.
                if (value == null)
                {
                    this.data.Plik = null;
                    return;
                }

                if (this.data.Plik == null)
                {
                    this.data.Plik = new TZalacznik();
                }

                this.data.Plik.Zawartosc = value;
            }
        }
    }

    /// <summary>
    /// Exposes a TPozycjaUzytkownika with its item name and a description stored as an array of
    /// text pieces.
    /// </summary>
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        private readonly TPozycjaUzytkownika data;

        public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
        {
            this.data = data;
        }

        public object ObiektDanych
        {
            get { return data; }
        }

        public string NazwaPozycji
        {
            get { return this.data.NazwaPozycji; }
            set { this.data.NazwaPozycji = value; }
        }

        public string Opis
        {
            get
            {
                string x = null;

                if (this.data.Opis != null)
                {

                    // A null or zero-length array reads as null rather than an empty string.
                    // Pieces are joined with no separator, so they rejoin into the text as it was
                    // written.
                    if (this.data.Opis.Length > 0)
                    {
                        x = String.Join(string.Empty, this.data.Opis);
                    }
                }
                return x;
            }

            set
            {
                // Null and empty strings are both stored as null, so reading back an empty string
                // gives null.
                if (string.IsNullOrEmpty(value))
                {
                    this.data.Opis = null;
                    return;
                }

                // The text is stored in pieces of at most 3500 characters each, as split by
                // Tools.StringSplitLength.
                this.data.Opis = Tools.StringSplitLength(value, 3500);
            }
        }
    }
}
