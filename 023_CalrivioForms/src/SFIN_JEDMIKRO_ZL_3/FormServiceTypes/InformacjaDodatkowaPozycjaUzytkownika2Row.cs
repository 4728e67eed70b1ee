/*
 * Presents one user-added item of additional information as a row in an editable tree, with
 * amounts in two groups, RB and RP. Every edit goes straight into the wrapped
 * TKwotaOkresUzytkownikaInformacjiDodatkowej object, which DataSource exposes. The constructor
 * creates any missing Kwoty, RB and RP objects, so the amount properties can dereference them
 * without checks. The B and C amounts are nullable through their Specified flags, while the A
 * amounts are plain values. AddDetailsUser builds a child row, numbers it from this row's Name and
 * the current child count, and appends the child's data to Podpozycja; RemoveDetails undoes both
 * the tree link and the array entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_3.FormServiceTypes
{
    public class InformacjaDodatkowaPozycjaUzytkownika2Row : IInformacjaDodatkowaRow
    {
        // DataSource
        private TKwotaOkresUzytkownikaInformacjiDodatkowej data;

        #region Properties

        #region CanHaveValue

        /// <summary>
        /// All five flags are set to true in the constructor and have private setters, so every row
        /// of this type reports that each nullable amount can be edited.
        /// </summary>
        private bool kwotaRBBCanHaveValue;

        private bool kwotaRBCCanHaveValue;

        private bool kwotaRPACanHaveValue;

        private bool kwotaRPBCanHaveValue;

        private bool kwotaRPCCanHaveValue;

        #endregion

        /// <summary>
        /// Set to true in the constructor and never changed afterwards, because its setter is
        /// private.
        /// </summary>
        private bool canHaveDetails;

        /// <summary>
        /// Numbering label kept apart from NazwaPozycji. The one-argument constructor leaves it
        /// empty, so a root built that way names its children ".1", ".2" and so on.
        /// </summary>
        private string name;

        /// <summary>
        /// Depth in the tree. AddDetailsUser sets a child to this value plus one, so a root left at
        /// the default 0 gets children at level 1.
        /// </summary>
        private int level;

        private RowType type;

        /// <summary>
        /// Back link that the parent sets in AddDetailsUser and clears in RemoveDetails.
        /// </summary>
        private IInformacjaDodatkowaRow parentRow;

        #endregion

        /// <summary>
        /// data.NazwaPozycji is read before the constructor body runs, so data must not be null.
        /// Passing it as the description only writes the same name back into the same field.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data)
            : this(data, string.Empty, data.NazwaPozycji)
        { }

        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name)
            : this(data, name, data.NazwaPozycji)
        { }

        /// <summary>
        /// Child rows in insertion order; its Count drives the numbering of new children in
        /// AddDetailsUser.
        /// </summary>
        private List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();

        public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description)
        {
            this.data = data;
            this.Name = name;
            this.Description = description;

            this.RowType = Calrivio.Forms.RowType.Details;

            this.CanHaveDetails = true;

            this.KwotaRBBCanHaveValue = this.KwotaRBCCanHaveValue = this.KwotaRPACanHaveValue = this.KwotaRPBCanHaveValue = this.KwotaRPCCanHaveValue = true;

            // Fills in missing nested objects so every amount getter and setter can follow
            // Kwoty.RB and Kwoty.RP directly. Objects that already exist, and the values they
            // hold, are kept.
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

        /// <summary>
        /// RB's A amount is a non-nullable decimal with no Specified flag, so it is always written
        /// as given.
        /// </summary>
        public decimal KwotaRBA
        {
            get { return this.data.Kwoty.RB.KwotaA; }
            set { this.data.Kwoty.RB.KwotaA = value; }
        }

        public decimal? KwotaRBB
        {
            // Returns null whenever KwotaBSpecified is false, whatever KwotaB holds; for example,
            // a stored 5 with the flag off reads as null.
            get { return this.data.Kwoty.RB.KwotaBSpecified ? (Decimal?)this.data.Kwoty.RB.KwotaB : null; }
            set
            {
                // Clearing sets only the flag to false and leaves the old KwotaB value in place;
                // the getter then reports null.
                if (value.HasValue)
                {
                    this.data.Kwoty.RB.KwotaBSpecified = true;
                    this.data.Kwoty.RB.KwotaB = value.Value;
                }
                else
                {
                    this.data.Kwoty.RB.KwotaBSpecified = false;
                }
            }
        }

        public decimal? KwotaRBC
        {
            get { return this.data.Kwoty.RB.KwotaCSpecified ? (Decimal?)this.data.Kwoty.RB.KwotaC : null; }
            set
            {
                if (value.HasValue)
                {
                    this.data.Kwoty.RB.KwotaCSpecified = true;
                    this.data.Kwoty.RB.KwotaC = value.Value;
                }
                else
                {
                    this.data.Kwoty.RB.KwotaCSpecified = false;
                }
            }
        }

        /// <summary>
        /// RP's A amount has no Specified flag. The getter never returns null, and setting null
        /// stores 0, so a cleared field reads back as 0.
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
        /// Returns NazwaPozycji alone, and the setter writes that same field, so Description and
        /// the item's name are one value.
        /// </summary>
        public string Description
        {
            get
            {
                StringBuilder description = new StringBuilder();
                description.Append(this.data.NazwaPozycji);
                return description.ToString();
            }

            set
            {
                this.data.NazwaPozycji = value;
            }
        }

        /// <summary>
        /// This row type carries no legal basis: these five properties read null and ignore writes.
        /// </summary>
        public string PodstawaPrawna { get { return null; } set { } }

        public string Art { get { return null; } set { } }

        public string Ust { get { return null; } set { } }

        public string Pkt { get { return null; } set { } }

        public string Lit { get { return null; } set { } }

        public int Level { get { return this.level; } set { this.level = value; } }

        public RowType RowType { get { return this.type; } private set { this.type = value; } }

        public List<IInformacjaDodatkowaRow> ChildRows { get { return this.childRows; } }

        public IInformacjaDodatkowaRow ParentRow { get { return this.parentRow; } set { this.parentRow = value; } }

        public object DataSource { get { return this.data; } }

        /// <summary>
        /// Starts from a new item with only Kwoty created; the typed overload then adds RB and RP.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()
        {
            TKwotaOkresUzytkownikaInformacjiDodatkowej subData = new TKwotaOkresUzytkownikaInformacjiDodatkowej();

            subData.Kwoty = new TKwotaOkresInformacjiDodatkowej();

            return this.AddDetailsUser(subData);
        }

        /// <summary>
        /// The argument must be a TKwotaOkresUzytkownikaInformacjiDodatkowej; the as-cast passes
        /// null for any other type.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)
        {
            return this.AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
        }

        /// <summary>
        /// Links a child row for detailsData into both the row tree and this item's Podpozycja
        /// array, so the displayed tree and the data stay in step.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
        {
            IInformacjaDodatkowaRow detailsRow = null;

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

            // A nameless sub-item takes its parent's name plus its position among the parent's
            // sub-items, e.g. the second sub-item of parent "3" gives "3.2".
            if (String.IsNullOrEmpty(detailsData.NazwaPozycji))
            {
                detailsData.NazwaPozycji = Name + "." + (this.childRows.Count + 1);
            }

            // The child's own constructor repeats the nested-object checks; this parent sets its
            // Level and Name afterwards.
            detailsRow = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
            detailsRow.Level = this.Level + 1;
            // Name is overwritten after construction: parent plus the child's position, whatever
            // the two-argument constructor would have set.
            detailsRow.Name = this.Name + "." + (this.childRows.Count + 1);

            // Count is read for both names above before this Add, so they get the same number.
            // Adding first would shift both by one.
            this.childRows.Add(detailsRow);
            detailsRow.ParentRow = this;

            // Data that is already in Podpozycja is not appended again. A new item grows the array
            // by one, for example from length 2 to 3, or from null to a one-element array.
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
                // Array.Resize replaces only the local reference with a new array, so the result
                // must be stored back into Podpozycja to take effect.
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

            var dataUszczegolowienia = wierszUszczegolowienia.DataSource as TKwotaOkresUzytkownikaInformacjiDodatkowej;

            var tab = this.data.Podpozycja;

            tab = tab.Where(el => el != dataUszczegolowienia).ToArray();
            this.data.Podpozycja = tab;
        }
    }
}
