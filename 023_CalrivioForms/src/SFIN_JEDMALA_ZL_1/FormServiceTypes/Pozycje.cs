/*
 * Wraps objects of the form's data model in editable row and view classes, so that every property
 * read or write goes straight to the wrapped object. InformacjaDodatkowaPozycjaUzytkownikaRow
 * exposes the RB and RP amounts of one additional-information item, along with its legal-basis
 * parts. It also builds a tree of child rows that AddDetailsUser and RemoveDetails keep in step
 * with the item's Podpozycja array. ObjasnienieZalacznik handles an explanation text and its
 * optional attached file. PozycjaUzytkownikaRow handles a named item whose description is held as
 * a string array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calrivio.Forms;
using Calrivio.Forms.SFIN_JEDMALA_ZL_1;
using Calrivio.Forms.SFIN_JEDMALA_ZL_1.FormServiceTypes;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1.FormServiceTypes
{
    /// <summary>
    /// One node of the additional-information tree. The row's own numbering is kept in Name, while
    /// the text shown for the item comes from the wrapped data's NazwaPozycji.
    /// </summary>
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
    {
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data) : this(data, string.Empty, data.NazwaPozycji)
        {
        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name) : this(data, name, data.NazwaPozycji)
        {
        }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            this.data = data;
            this.Name = name;
            // The Description setter writes to data.NazwaPozycji, so the description argument
            // replaces the item's name in the wrapped data. The two shorter constructors pass
            // NazwaPozycji itself, which leaves it unchanged.
            this.Description = description;
            // Every instance gets the same row type and has all five amount flags and the details
            // flag set to true; nothing outside the constructor changes them.
            SetRowType(RowType.DetailsPodstawaPrawna);
            this.SetCanHaveDetails(true);

            this.SetCanHaveValueKwotaRBB(true);
            this.SetCanHaveValueKwotaRBC(true);
            this.SetCanHaveValueKwotaRPA(true);
            this.SetCanHaveValueKwotaRPB(true);
            this.SetCanHaveValueKwotaRPC(true);

            // Missing nested objects are created in the wrapped data itself, and existing ones are
            // kept. This lets the amount properties below dereference Kwoty.RB.Kwota and Kwoty.RP
            // without null checks.
            if (data.Kwoty == null)
                data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            if (data.Kwoty.RB == null)
                data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            if (data.Kwoty.RB.Kwota == null)
                data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            if (data.Kwoty.RP == null)
                data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
            
        }
        

        

        /// <summary>
        /// Mirrors data.Podpozycja. AddDetailsUser appends to both, and RemoveDetails removes from
        /// both.
        /// </summary>
        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        /// <summary>
        /// The wrapped object. Every property reads and writes through it, so edits are visible in
        /// the object returned by DataSource.
        /// </summary>
        private TPozycjaUzytkownikaInformacjiDodatkowej data;

        private bool canHaveValueKwotaRBB;

        private bool canHaveValueKwotaRBC;

        private bool canHaveValueKwotaRPA;

        private bool canHaveValueKwotaRPB;

        private bool canHaveValueKwotaRPC;

        private bool canHaveDetails;

        private string name;

        private int level;

        private RowType rowType;

        private IInformacjaDodatkowaRow parentRow;

        /// <summary>
        /// Unlike the B and C amounts, A has no Specified flag, so it always has a value and is
        /// never null.
        /// </summary>
        public decimal KwotaRBA
        {
            get
            {
                return data.Kwoty.RB.Kwota.KwotaA;
            }

            set
            {
                data.Kwoty.RB.Kwota.KwotaA = value;
            }
        }

        /// <summary>
        /// A null value is mapped to KwotaBSpecified = false. Setting null after 5 leaves KwotaB at
        /// 5 in the data, but the getter returns null until a new value is set.
        /// </summary>
        public decimal? KwotaRBB
        {
            get
            {
                if (data.Kwoty.RB.Kwota.KwotaBSpecified)
                    return data.Kwoty.RB.Kwota.KwotaB;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    data.Kwoty.RB.Kwota.KwotaBSpecified = false;

                else
                {
                    data.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    data.Kwoty.RB.Kwota.KwotaB = value.GetValueOrDefault();
                }
            }
        }

        public decimal? KwotaRBC
        {
            get
            {
                if (data.Kwoty.RB.Kwota.KwotaCSpecified)
                    return data.Kwoty.RB.Kwota.KwotaC;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    data.Kwoty.RB.Kwota.KwotaCSpecified = false;
                else
                {
                    data.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    data.Kwoty.RB.Kwota.KwotaC = value.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// The getter never returns null. Setting null stores 0, so reading back gives 0 rather
        /// than null.
        /// </summary>
        public decimal? KwotaRPA
        {
            get
            {
                return data.Kwoty.RP.KwotaA;
            }
            set
            {
                if (value != null)
                    data.Kwoty.RP.KwotaA = value.GetValueOrDefault();
                else
                    data.Kwoty.RP.KwotaA = 0;
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                if (data.Kwoty.RP.KwotaBSpecified)
                    return data.Kwoty.RP.KwotaB;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    data.Kwoty.RP.KwotaBSpecified = false;
                else
                {
                    data.Kwoty.RP.KwotaBSpecified = true;
                    data.Kwoty.RP.KwotaB = value.GetValueOrDefault();
                }
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                if (data.Kwoty.RP.KwotaCSpecified)
                    return data.Kwoty.RP.KwotaC;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    data.Kwoty.RP.KwotaCSpecified = false;
                else
                {
                    data.Kwoty.RP.KwotaCSpecified = true;
                    data.Kwoty.RP.KwotaC = value.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// The can-have-value flags are read-only from outside; only the private setters called in
        /// the constructor change them.
        /// </summary>
        public bool KwotaRBBCanHaveValue
        {
            get { return canHaveValueKwotaRBB; }
        }

        private void SetCanHaveValueKwotaRBB(bool value)
        {
            this.canHaveValueKwotaRBB = value;
        }

        public bool KwotaRBCCanHaveValue
        {
            get { return canHaveValueKwotaRBC; }
        }

        private void SetCanHaveValueKwotaRBC(bool value)
        {
            this.canHaveValueKwotaRBC = value;
        }

        public bool KwotaRPACanHaveValue
        {
            get { return canHaveValueKwotaRPA; }
        }

        private void SetCanHaveValueKwotaRPA(bool value)
        {
            this.canHaveValueKwotaRPA = value;
        }

        public bool KwotaRPBCanHaveValue
        {
            get { return canHaveValueKwotaRPB; }
        }

        private void SetCanHaveValueKwotaRPB(bool value)
        {
            this.canHaveValueKwotaRPB = value;
        }

        public bool KwotaRPCCanHaveValue
        {
            get { return canHaveValueKwotaRPC; }
        }

        private void SetCanHaveValueKwotaRPC(bool value)
        {
            this.canHaveValueKwotaRPC = value;
        }

        public bool CanHaveDetails
        {
            get { return canHaveDetails; }
        }

        private void SetCanHaveDetails(bool value)
        {
            this.canHaveDetails = value;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The getter builds the name followed by each non-empty legal-basis part in a fixed order.
        /// For example, name "Odsetki" with Art "15" and Pkt "2" gives "Odsetki, art. 15, pkt 2".
        /// The setter writes only the name, so reading after a set still includes the appended
        /// parts.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append(data.NazwaPozycji);
                TPodstawaPrawna podstawaTodatku = data.Kwoty.RB.PodstawaPrawna;

                if (!string.IsNullOrEmpty(podstawaTodatku.Art))
                {
                    stringBuilder.Append(", art. ").Append(podstawaTodatku.Art);
                }
                if (!string.IsNullOrEmpty(podstawaTodatku.Ust))
                {
                    stringBuilder.Append(", ust. ").Append(podstawaTodatku.Ust);
                }
                if (!string.IsNullOrEmpty(podstawaTodatku.Pkt))
                {
                    stringBuilder.Append(", pkt ").Append(podstawaTodatku.Pkt);
                }
                if (!string.IsNullOrEmpty(podstawaTodatku.Lit))
                {
                    stringBuilder.Append(", lit. ").Append(podstawaTodatku.Lit);
                }
                return stringBuilder.ToString();
            }
            set {
                {
                    data.NazwaPozycji = value;
                }
            }
        }

        /// <summary>
        /// Despite its name, this property reads and writes the same NazwaPozycji as the
        /// Description setter, not the RB.PodstawaPrawna object.
        /// </summary>
        public string PodstawaPrawna
        {
            get { return data.NazwaPozycji; }
            set { data.NazwaPozycji = value; }
        }

        /// <summary>
        /// Art, Ust, Pkt and Lit read and write RB.PodstawaPrawna directly, and they feed the text
        /// built by Description.
        /// </summary>
        public string Art
        {
            get { return data.Kwoty.RB.PodstawaPrawna.Art; }
            set { data.Kwoty.RB.PodstawaPrawna.Art = value; }
        }

        public string Ust
        {
            get { return data.Kwoty.RB.PodstawaPrawna.Ust; }
            set { data.Kwoty.RB.PodstawaPrawna.Ust = value; }
        }

        public string Pkt
        {
            get { return data.Kwoty.RB.PodstawaPrawna.Pkt; }
            set { data.Kwoty.RB.PodstawaPrawna.Pkt = value; }
        }

        public string Lit
        {
            get { return data.Kwoty.RB.PodstawaPrawna.Lit; }
            set { data.Kwoty.RB.PodstawaPrawna.Lit = value; }
        }

        /// <summary>
        /// Depth in the tree. AddDetailsUser sets it to the parent's level plus one.
        /// </summary>
        public int Level
        {
            get
            {
                return level;
            }

            set
            {
                level = value;
            }
        }

        public RowType RowType
        {
            get
            {
                return rowType;
            }
        }

        private void SetRowType(RowType value)
        {
            rowType = value;
        }

        public List<IInformacjaDodatkowaRow> ChildRows
        {
            get
            {
                return childRows;
            }
        }

        public IInformacjaDodatkowaRow ParentRow
        {
            get
            {
                return parentRow;
            }

            set
            {
                parentRow = value;
            }
        }

        /// <summary>
        /// Returns the wrapped object itself; RemoveDetails matches a child's data in Podpozycja
        /// against this reference.
        /// </summary>
        public object DataSource
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// Starts a child from fresh data; the typed overload fills in the remaining nested objects
        /// and the name.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TPozycjaUzytkownikaInformacjiDodatkowej detailsData = new TPozycjaUzytkownikaInformacjiDodatkowej();
            detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();

            return AddDetailsUser(detailsData);
        }

        /// <summary>
        /// The as cast turns an object of any other type into null before it reaches the typed
        /// overload.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Fills in the child's missing nested objects, this time including PodstawaPrawna. It then
        /// names and links the new row and appends its data to this item's Podpozycja unless that
        /// data is already there.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow informacjaDodatkowaRow = null;
            //podstawa prawna
            if (detailsData.Kwoty == null)
                detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
            if (detailsData.Kwoty.RB == null)
                detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
            if (detailsData.Kwoty.RB.Kwota == null)
                detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
            if (detailsData.Kwoty.RB.PodstawaPrawna == null)
                detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();

            if (detailsData.Kwoty.RP == null)
                detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();

            // A generated name goes into the data only when the item has none, so children loaded
            // with an existing NazwaPozycji keep it.
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string newName = this.Name + "." + (this.childRows.Count + 1);
                detailsData.NazwaPozycji = newName;
            }
            // The one-argument constructor is used, so the new row's NazwaPozycji stays as set
            // above.
            informacjaDodatkowaRow = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);

            // The level is set after construction because the constructor leaves it at zero.
            informacjaDodatkowaRow.Level = this.Level + 1;
            // Children are numbered in order of addition, parent name plus their position; the
            // second child of row "3" is named "3.2".
            informacjaDodatkowaRow.Name = this.Name + "." + (this.childRows.Count + 1);
            // The child is added only after its name is computed, because the name depends on
            // childRows.Count before the add.
            this.childRows.Add(informacjaDodatkowaRow);
            informacjaDodatkowaRow.ParentRow = this;

            //pozycja uzytkownika

            TPozycjaUzytkownikaInformacjiDodatkowej[] podpozycjeUzytkownika = this.data.Podpozycja;
            // The Contains check stops data that is already in the array from being appended
            // twice. For example, a null array becomes length 1 with the child at index 0, and an
            // array of 3 grows to 4 with the child at index 3.
            if (podpozycjeUzytkownika == null || !podpozycjeUzytkownika.Contains(detailsData))
            {
                int oldLength = podpozycjeUzytkownika != null ? podpozycjeUzytkownika.Length + 1 : 1;
                // Array.Resize puts a new, larger array into the local variable, so it must be
                // assigned back to data.Podpozycja for the data to change.
                Array.Resize(ref podpozycjeUzytkownika, oldLength);
                podpozycjeUzytkownika[podpozycjeUzytkownika.Length - 1] = detailsData;
                this.data.Podpozycja = podpozycjeUzytkownika;
            }
            return informacjaDodatkowaRow;
        }

        public IInformacjaDodatkowaRow AddDetailsOther()
        {
            return null;
        }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        {
            return null;
        }

        /// <summary>
        /// Detaches the child, removes it from childRows and drops its data from Podpozycja. The
        /// remaining children keep their names and are not renumbered.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);

            TPozycjaUzytkownikaInformacjiDodatkowej[] podpozycje = this.data.Podpozycja;
            // The != between the array element and DataSource (typed as object) compares
            // references, so only that exact data object is dropped.
            podpozycje = podpozycje.Where(p => p != wierszUszczegolowienia.DataSource).ToArray();
            this.data.Podpozycja = podpozycje;
        }
    }

    /// <summary>
    /// Wraps an explanation text together with an optional attachment whose name and content share
    /// a single Plik object.
    /// </summary>
    public class ObjasnienieZalacznik : IObjasnienieZalacznik
    {
        private TInformacjaDodatkowa data;

        public ObjasnienieZalacznik(TInformacjaDodatkowa data)
        {
            this.data = data;
        }

        public object ObiektDanych
        {
            get
            {
                return data;
            }
        }

        public string Objasnienie
        {
            get
            {
                return data.Opis;
            }
            set
            {
                data.Opis = value;
            }
        }

        /// <summary>
        /// Returns null when there is no Plik. Setting null removes the whole Plik, content
        /// included, while setting a value creates Plik if needed and changes only the name.
        /// </summary>
        public string NazwaZalacznika
        {
            get
            {
                string result = null;
                if (data.Plik != null)
                    result = data.Plik.Nazwa;
                return result;
            }
            set
            {
                if (value == null)
                    data.Plik = null;
                else
                {
                    if (data.Plik == null)
                        data.Plik = new TZalacznik();
                    data.Plik.Nazwa = value;
                }
            }
        }

        /// <summary>
        /// Works like NazwaZalacznika, but on the content: setting null removes the attachment's
        /// name as well, and setting a value keeps an existing name.
        /// </summary>
        public byte[] PlikZalacznika
        {
            get
            {
                byte[] result = null;
                if (data.Plik != null)
                    result = data.Plik.Zawartosc;
                return result;
            }
            set
            {
                if (value == null)
                    data.Plik = null;
                else
                {
                    if (data.Plik == null)
                        data.Plik = new TZalacznik();
                    data.Plik.Zawartosc = value;

                }
            }
        }
    }

    /// <summary>
    /// Wraps a named user item whose description is held in the data as a string array.
    /// </summary>
    public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
    {
        private TPozycjaUzytkownika data;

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
        /// The text is stored in pieces of at most 3500 characters via Tools.StringSplitLength and joined back
        /// with no separator on read. An empty string is stored as null, so reading gives null, not
        /// "".
        /// </summary>
        public string Opis
        {
            get
            {
                string result = null;
                // An empty array also gives null, just like a null one.
                if (data.Opis != null && data.Opis.Length > 0)
                    result = string.Join(string.Empty,data.Opis);
                return result;
            }
            set
            {
                // IsNullOrEmpty does not treat whitespace as empty, so a string of spaces is still
                // split and stored.
                if (string.IsNullOrEmpty(value))
                    data.Opis = null;
                else
                    data.Opis = Tools.StringSplitLength(value, 3500);
            }
        }
    }
}
