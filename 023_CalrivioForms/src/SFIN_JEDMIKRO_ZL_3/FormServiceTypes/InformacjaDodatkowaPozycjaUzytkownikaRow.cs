/*
 * Presents one user-added item of additional information that carries a legal basis (Art, Ust,
 * Pkt, Lit) as a row in an editable tree. Every value is read from and written to the wrapped
 * TPozycjaUzytkownikaInformacjiDodatkowej. Its RB amounts sit one level deeper than RP, under
 * RB.Kwota, beside RB.PodstawaPrawna, and the constructor and AddDetailsUser create any of these
 * objects that are missing. Description joins the item's name with the non-empty legal-basis
 * parts, while its setter writes the name only. AddDetailsUser and RemoveDetails keep the child
 * row list and the Podpozycja array in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.FormServiceTypes
{
    public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
    {
        // DataSource
        private TPozycjaUzytkownikaInformacjiDodatkowej data;

        #region Properties

        #region CanHaveValue

        /// <summary>
        /// All five flags are set to true in the constructor and have private setters, so they stay
        /// true for the life of every row of this type.
        /// </summary>
        private bool kwotaRBBCanHaveValue;

        private bool kwotaRBCCanHaveValue;

        private bool kwotaRPACanHaveValue;

        private bool kwotaRPBCanHaveValue;

        private bool kwotaRPCCanHaveValue;

        #endregion

        /// <summary>
        /// Set to true in the constructor and never changed, because its setter is private.
        /// </summary>
        private bool canHaveDetails;

        /// <summary>
        /// Label used when naming children. Every child gets this value plus ".1", so a parent
        /// named "3" gives "3.1" to its first and second child alike.
        /// </summary>
        private string name;

        /// <summary>
        /// Depth in the tree; AddDetailsUser gives each child this value plus one.
        /// </summary>
        private int level;

        private RowType type;

        /// <summary>
        /// Back link set by the parent in AddDetailsUser and cleared in RemoveDetails.
        /// </summary>
        private IInformacjaDodatkowaRow parentRow;

        #endregion

        /// <summary>
        /// data.NazwaPozycji is read before the body runs, so data must not be null; passing it as
        /// the description only writes the same name back.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji)
        { }

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        { }

        /// <summary>
        /// Child rows in insertion order, kept in step with the Podpozycja array.
        /// </summary>
        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            this.data = data;
            this.Name = name;
            // The Description setter touches only NazwaPozycji, so it can run before the nested
            // objects below exist. The getter could not run here, because it reads
            // RB.PodstawaPrawna.
            this.Description = description;

            // This type uses DetailsPodstawaPrawna, where
            // InformacjaDodatkowaPozycjaUzytkownika2Row uses Details.
            this.RowType = Calrivio.Forms.RowType.DetailsPodstawaPrawna;

            this.CanHaveDetails = true;

            this.KwotaRBBCanHaveValue = this.KwotaRBCCanHaveValue = this.KwotaRPACanHaveValue = this.KwotaRPBCanHaveValue = this.KwotaRPCCanHaveValue = true;

            // Creates the nested amount and legal-basis objects the accessors dereference, so
            // Description, Art, Ust, Pkt and Lit can be read on any row.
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
        /// RB's amounts live under RB.Kwota because RB also holds the legal basis. A has no
        /// Specified flag and is always written as given.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return this.data.Kwoty.RB.Kwota.KwotaA; }
            set { this.data.Kwoty.RB.Kwota.KwotaA = value; }
        }

        public decimal? KwotaRBB
        {
            // Reads null while KwotaBSpecified is false. Clearing turns off only the flag and
            // leaves the old KwotaB in place, where the getter then hides it.
            get { return this.data.Kwoty.RB.Kwota.KwotaBSpecified ? (Decimal?)this.data.Kwoty.RB.Kwota.KwotaB : null; }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RB.Kwota.KwotaBSpecified = true;
                    this.data.Kwoty.RB.Kwota.KwotaB = value.Value;
                }
                else
                {
                    this.data.Kwoty.RB.Kwota.KwotaBSpecified = false;
                }
            }
        }

        public decimal? KwotaRBC
        {
            get { return this.data.Kwoty.RB.Kwota.KwotaCSpecified ? (Decimal?)this.data.Kwoty.RB.Kwota.KwotaC : null; }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RB.Kwota.KwotaCSpecified = true;
                    this.data.Kwoty.RB.Kwota.KwotaC = value.Value;
                }
                else
                {
                    this.data.Kwoty.RB.Kwota.KwotaCSpecified = false;
                }
            }
        }

        /// <summary>
        /// No Specified flag backs this value, so it never reads as null. Setting null stores 0, so
        /// clearing the field and reading it back gives 0.
        /// </summary>
        public decimal? KwotaRPA
        {
            get { return this.data.Kwoty.RP.KwotaA; }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RP.KwotaA = value.Value;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaA = 0;
                }
            }
        }

        public decimal? KwotaRPB
        {
            get { return this.data.Kwoty.RP.KwotaBSpecified ? (Decimal?)this.data.Kwoty.RP.KwotaB : null; }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RP.KwotaBSpecified = true;
                    this.data.Kwoty.RP.KwotaB = value.Value;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaBSpecified = false;
                }
            }
        }

        public decimal? KwotaRPC
        {
            get { return this.data.Kwoty.RP.KwotaCSpecified ? (Decimal?)this.data.Kwoty.RP.KwotaC : null; }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RP.KwotaCSpecified = true;
                    this.data.Kwoty.RP.KwotaC = value.Value;
                }
                else
                {
                    this.data.Kwoty.RP.KwotaCSpecified = false;
                }
            }
        }

        #region CanHaveValue

        public bool KwotaRBBCanHaveValue { get { return this.kwotaRBBCanHaveValue; } private set { this.kwotaRBBCanHaveValue = value; } }

        public bool KwotaRBCCanHaveValue { get { return this.kwotaRBCCanHaveValue; } private set { this.kwotaRBCCanHaveValue = value; } }

        public bool KwotaRPACanHaveValue { get { return this.kwotaRPACanHaveValue; } private set { this.kwotaRPACanHaveValue = value; } }

        public bool KwotaRPBCanHaveValue { get { return this.kwotaRPBCanHaveValue; } private set { this.kwotaRPBCanHaveValue = value; } }

        public bool KwotaRPCCanHaveValue { get { return this.kwotaRPCCanHaveValue; } private set { this.kwotaRPCCanHaveValue = value; } }

        #endregion

        public bool CanHaveDetails { get { return this.canHaveDetails; } private set { this.canHaveDetails = value; } }

        public string Name { get { return this.name; } set { this.name = value; } }

        /// <summary>
        /// Builds the shown text from the name and each non-empty legal-basis part, in the fixed
        /// order Art, Ust, Pkt, Lit, each prefixed by a space and its label. For example, name
        /// "Rezerwy" with Art "5" and Pkt "2" gives "Rezerwy Art:5 Pkt:2"; null or empty parts are
        /// skipped.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder description = new StringBuilder();
                description.Append(this.data.NazwaPozycji);

                var podstawaPrawna = this.data.Kwoty.RB.PodstawaPrawna;

                if (!String.IsNullOrEmpty(podstawaPrawna.Art))
                {
                    description.Append(" Art:" + podstawaPrawna.Art);
                }
                if (!String.IsNullOrEmpty(podstawaPrawna.Ust))
                {
                    description.Append(" Ust:" + podstawaPrawna.Ust);
                }
                if (!String.IsNullOrEmpty(podstawaPrawna.Pkt))
                {
                    description.Append(" Pkt:" + podstawaPrawna.Pkt);
                }
                if (!String.IsNullOrEmpty(podstawaPrawna.Lit))
                {
                    description.Append(" Lit:" + podstawaPrawna.Lit);
                }

                return description.ToString();
            }

            // Stores the value as the name only. The Art, Ust, Pkt and Lit suffixes come from the
            // legal-basis fields and are added again on each read.
            set
            {
                this.data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// Despite its name, this maps to NazwaPozycji, the same field that Description's setter
        /// writes, and not to the RB.PodstawaPrawna object.
        /// </summary>
        public string PodstawaPrawna { get { return this.data.NazwaPozycji; } set { this.data.NazwaPozycji = value; } }

        /// <summary>
        /// Art, Ust, Pkt and Lit read and write RB.PodstawaPrawna, which the constructor creates,
        /// and supply the suffixes that Description appends.
        /// </summary>
        public string Art { get { return this.data.Kwoty.RB.PodstawaPrawna.Art; } set { this.data.Kwoty.RB.PodstawaPrawna.Art = value; } }

        public string Ust { get { return this.data.Kwoty.RB.PodstawaPrawna.Ust; } set { this.data.Kwoty.RB.PodstawaPrawna.Ust = value; } }

        public string Pkt { get { return this.data.Kwoty.RB.PodstawaPrawna.Pkt; } set { this.data.Kwoty.RB.PodstawaPrawna.Pkt = value; } }

        public string Lit { get { return this.data.Kwoty.RB.PodstawaPrawna.Lit; } set { this.data.Kwoty.RB.PodstawaPrawna.Lit = value; } }

        public int Level { get { return this.level; } set { this.level = value; } }

        public RowType RowType { get { return this.type; } private set { this.type = value; } }

        public List<IInformacjaDodatkowaRow> ChildRows { get { return this.childRows; } }

        public IInformacjaDodatkowaRow ParentRow { get { return this.parentRow; } set { this.parentRow = value; } }

        public object DataSource { get { return this.data; } }

        /// <summary>
        /// Starts from a new item with only Kwoty created; the typed overload then adds RB, its
        /// Kwota and PodstawaPrawna, and RP.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TPozycjaUzytkownikaInformacjiDodatkowej subData = new TPozycjaUzytkownikaInformacjiDodatkowej();

            subData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();

            return this.AddDetailsUser(subData);
        }

        /// <summary>
        /// The argument must be a TPozycjaUzytkownikaInformacjiDodatkowej; the as-cast passes null
        /// for any other type.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return this.AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Links a child for detailsData into both the row list and this item's Podpozycja array.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow detailsRow = null;

            // Like the constructor, this also creates PodstawaPrawna, so child rows can show and
            // edit their legal basis without a null check.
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

            // A nameless item is named after its parent with ".1" appended, the same text as the
            // row Name set below. The child count is not used, so parent "3" yields "3.1" for each
            // child added.
            if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                string num = (Name + ".1");
                detailsData.NazwaPozycji = num;
            }

            // The child's own constructor repeats the nested-object checks; Level and Name are
            // then overwritten by this parent.
            detailsRow = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
            detailsRow.Level = this.Level + 1;
            detailsRow.Name = this.Name + ".1";

            this.childRows.Add(detailsRow);
            detailsRow.ParentRow = this;

            // Data that is already in Podpozycja is not appended again. A new item grows the array
            // by one, or turns a null array into a one-element array.
            var subs = this.data.Podpozycja;
            bool newSub = true;

            if (subs != null)
            {
                if (subs.Contains(detailsData))
                {
                    newSub = false;
                }
            }

            if (newSub)
            {
                Array.Resize(ref subs, subs != null ? subs.Length + 1 : 1);
                subs[subs.Length - 1] = detailsData;
                // Array.Resize changes only the local reference, so the new array must be stored
                // back into Podpozycja.
                this.data.Podpozycja = subs;
            }

            return detailsRow;
        }

        /// <summary>
        /// This row offers no other kind of detail: both overloads return null and add nothing.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsOther()
        { return null; }

        public IInformacjaDodatkowaRow AddDetailsOther(object data)
        { return null; }

        /// <summary>
        /// Undoes AddDetailsUser. It clears the child's back link, drops the child from the row
        /// list, and rebuilds Podpozycja without the child's data, comparing the item objects with
        /// !=.
        /// </summary>
        public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
        {
            wierszUszczegolowienia.ParentRow = null;
            this.childRows.Remove(wierszUszczegolowienia);

            var dataUszczegolowienia = wierszUszczegolowienia.DataSource as TPozycjaUzytkownikaInformacjiDodatkowej;

            var tab = this.data.Podpozycja;

            tab = tab.Where(el => el != dataUszczegolowienia).ToArray();
            this.data.Podpozycja = tab;
        }
    }
}
