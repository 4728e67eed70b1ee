/*
 * Wraps one user-defined additional-information item (TPozycjaUzytkownikaInformacjiDodatkowej) as
 * a row in a tree, exposing its amounts, name and legal-basis parts as properties that read and
 * write straight through to the wrapped object. The constructor fills in every missing nested
 * object under Kwoty, so afterwards the properties can dereference RB, RB.Kwota, RB.PodstawaPrawna
 * and RP without null checks. Optional amounts map nullable values onto the generated Specified
 * flags. AddDetailsUser builds child rows one level deeper and appends their data to the wrapped
 * object's Podpozycja array. RemoveDetails undoes both the row link and the array entry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calrivio.Forms.SFIN_JEDOP_ZL_3;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
    {
        /// <summary>
        /// The wrapped model object. Every amount and text property reads and writes it directly,
        /// so edits go into this object itself, and DataSource hands the same reference back out.
        /// </summary>
        TPozycjaUzytkownikaInformacjiDodatkowej data;

        /// <summary>
        /// data must not be null, because the chained call reads data.NazwaPozycji before any
        /// constructor body runs; Name starts empty here.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji)
        {
        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        {
        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            this.data = data;
            Name = name;
            // Description's setter writes only NazwaPozycji, so assigning it before the Kwoty
            // objects exist works; with the default description this writes NazwaPozycji back
            // unchanged.
            Description = description;
            // Every capability flag is set to true once here; their setters are private and
            // nothing else in the class changes them.
            SetRowType(RowType.DetailsPodstawaPrawna);
            CanHaveRBB(true);
            CanHaveRBC(true);
            CanHaveRPA(true);
            CanHaveRPB(true);
            CanHaveRPC(true);
            SetCanHaveDetails(true);

            // zainicjuj obiekty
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
            // PodstawaPrawna is created here because Description, Art, Ust, Pkt and Lit read it
            // directly.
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
        /// Required amount with no Specified flag, so it is always serialized and defaults to 0.
        /// </summary>
        public decimal KwotaRBA { get { return data.Kwoty.RB.Kwota.KwotaA; } set { data.Kwoty.RB.Kwota.KwotaA = value; } }
        /// <summary>
        /// Null means KwotaBSpecified is off, which XmlSerializer treats as an omitted element.
        /// Setting null only clears the flag and keeps the old KwotaB: after KwotaRBB = 5 and then
        /// null, the getter returns null while KwotaB still holds 5. RBC, RPB and RPC follow the
        /// same pattern.
        /// </summary>
        public decimal? KwotaRBB
        {
            get { return data.Kwoty.RB.Kwota.KwotaBSpecified ? data.Kwoty.RB.Kwota.KwotaB as decimal? : null; }
            set
            {
                if (value == null)
                {
                    data.Kwoty.RB.Kwota.KwotaBSpecified = false;
                    return;
                }

                data.Kwoty.RB.Kwota.KwotaBSpecified = true;
                data.Kwoty.RB.Kwota.KwotaB = value.Value;
            }
        }
        public decimal? KwotaRBC
        {
            get { return data.Kwoty.RB.Kwota.KwotaCSpecified ? data.Kwoty.RB.Kwota.KwotaC as decimal? : null; }
            set
            {
                if (value == null)
                {
                    data.Kwoty.RB.Kwota.KwotaCSpecified = false;
                    return;
                }

                data.Kwoty.RB.Kwota.KwotaCSpecified = true;
                data.Kwoty.RB.Kwota.KwotaC = value.Value;
            }
        }
        /// <summary>
        /// RP.KwotaA has no Specified flag, so null is stored as 0 and the getter then returns 0,
        /// never null.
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
        /// Capability flags for the five optional amounts; the fields with roman numerals back
        /// KwotaRPACanHaveValue, KwotaRPBCanHaveValue and KwotaRPCCanHaveValue in that order.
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
        /// The getter returns NazwaPozycji followed by each non-empty legal-basis part with its
        /// label and no spaces: NazwaPozycji "Koszty", Art "3" and Pkt "2" give
        /// "Koszty,art.3,pkt.2". The setter writes only NazwaPozycji, so a read after a set returns
        /// the new name plus any existing suffixes.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(data.NazwaPozycji);
                TPodstawaPrawna pp = data.Kwoty.RB.PodstawaPrawna;
                if (!string.IsNullOrEmpty(pp.Art))
                {
                    sb.Append(",art.").Append(pp.Art);
                }
                if (!string.IsNullOrEmpty(pp.Ust))
                {
                    sb.Append(",ust.").Append(pp.Ust);
                }
                if (!string.IsNullOrEmpty(pp.Pkt))
                {
                    sb.Append(",pkt.").Append(pp.Pkt);
                }
                if (!string.IsNullOrEmpty(pp.Lit))
                {
                    sb.Append(",lit.").Append(pp.Lit);
                }
                return sb.ToString();
            }
            set { data.NazwaPozycji = value; }
        }

        /// <summary>
        /// Reads and writes NazwaPozycji as is, without the suffixes that Description adds, and
        /// does not touch the TPodstawaPrawna object.
        /// </summary>
        public string PodstawaPrawna
        {
            get
            {
                return data.NazwaPozycji;
            }
            set
            {
                data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Art, Ust, Pkt and Lit edit the four parts that Description appends, in that order.
        /// </summary>
        public string Art
        {
            get
            {
                return data.Kwoty.RB.PodstawaPrawna.Art;
            }
            set
            {
                data.Kwoty.RB.PodstawaPrawna.Art = value;
            }
        }

        public string Ust
        {
            get
            {
                return data.Kwoty.RB.PodstawaPrawna.Ust;
            }
            set
            {
                data.Kwoty.RB.PodstawaPrawna.Ust = value;
            }
        }

        public string Pkt
        {
            get
            {
                return data.Kwoty.RB.PodstawaPrawna.Pkt;
            }
            set
            {
                data.Kwoty.RB.PodstawaPrawna.Pkt = value;
            }
        }

        public string Lit
        {
            get
            {
                return data.Kwoty.RB.PodstawaPrawna.Lit;
            }
            set
            {
                data.Kwoty.RB.PodstawaPrawna.Lit = value;
            }
        }

        /// <summary>
        /// Depth in the row tree; AddDetailsUser sets each child to its parent's Level plus one,
        /// while a row built directly stays at 0 unless a caller sets it.
        /// </summary>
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
        /// <summary>
        /// Child rows created by AddDetailsUser and unlinked by RemoveDetails. The list is returned
        /// by reference, so a caller that edits it directly leaves Podpozycja unchanged.
        /// </summary>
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

        public object DataSource
        {
            get { return data; }
        }

        /// <summary>
        /// Creates an empty item with only Kwoty set; the typed overload fills in the rest and
        /// names it.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TPozycjaUzytkownikaInformacjiDodatkowej data = new TPozycjaUzytkownikaInformacjiDodatkowej();
            data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            return AddDetailsUser(data);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            // The as cast turns an argument of any other type into null, and the typed overload
            // then throws NullReferenceException on detailsData.Kwoty.
            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow ret = null;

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
            // Created here as well, since Description and Art through Lit read it.
            if (detailsData.Kwoty.RB.PodstawaPrawna == null)
            {
                detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
            }
            if (detailsData.Kwoty.RP == null)
            {
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            }
            // An unnamed item takes the parent's Name plus "a" as its NazwaPozycji, and the child
            // constructor then also uses this as its Description.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string nazwaPozycji = Name + "a";
                detailsData.NazwaPozycji = nazwaPozycji;
            }

            // The one-argument constructor leaves Name empty and Level at 0, so both are set right
            // after. Name becomes the parent's Name plus "a", for example "B.2" gives "B.2a", and
            // every child of one parent gets that same name.
            ret = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            ret.Level = Level + 1;
            ret.Name = Name + "a";
            // The child is added to ChildRows even when its data is already in Podpozycja.
            childRows.Add(ret);
            ret.ParentRow = this;

            // The item is appended only if Contains, which compares with Equals, does not already
            // find it in Podpozycja, so wrapping a sub-item already stored there does not
            // duplicate it.
            TPozycjaUzytkownikaInformacjiDodatkowej[] dataDetailsTable = data.Podpozycja;
            bool hasDetails = true;
            if (dataDetailsTable != null)
            {
                if (dataDetailsTable.Contains<TPozycjaUzytkownikaInformacjiDodatkowej>(detailsData))
                {
                    hasDetails = false;
                }
            }
            if (hasDetails)
            {
                // Array.Resize on a null array allocates a new one: null gives length 1, and an
                // array of 2 grows to 3 with the item at index 2. Resize produces a new array
                // instance, so the result must be written back to Podpozycja.
                int len = (dataDetailsTable != null) ? dataDetailsTable.Length + 1 : 1;
                System.Array.Resize(ref dataDetailsTable, len);
                dataDetailsTable[dataDetailsTable.Length - 1] = detailsData;
                data.Podpozycja = dataDetailsTable;
            }
            return ret;
        }

        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            // Returns null, as does the overload below; this row type creates only user sub-items.
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return null;
        }

        /// <summary>
        /// Unlinks the child, drops it from ChildRows, and rebuilds Podpozycja without every entry
        /// that is the same reference as the child's DataSource. Removing the last entry leaves an
        /// empty array, not null.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            childRows.Remove(wierszUszczegolowienia);
            TPozycjaUzytkownikaInformacjiDodatkowej[] detailsTable = data.Podpozycja;
            // Where throws ArgumentNullException when Podpozycja is null.
            detailsTable = detailsTable.Where(x => x != wierszUszczegolowienia.DataSource).ToArray();
            data.Podpozycja = detailsTable;
        }
    }
}
