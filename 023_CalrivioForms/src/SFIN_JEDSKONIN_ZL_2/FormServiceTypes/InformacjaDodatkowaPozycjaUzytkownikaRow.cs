/*
 * Wraps one user item record that carries a legal basis (TPozycjaUzytkownikaInformacjiDodatkowej)
 * as an editable row in a tree of rows. Here RB is a wrapper that holds the amounts in RB.Kwota
 * and the legal basis in RB.PodstawaPrawna, while RP holds the amounts directly. Description
 * builds the item name followed by the non-empty Art/Ust/Pkt/Lit parts, but its setter stores only
 * the name. Children are added and removed as in the other user-row type: the row object goes into
 * ChildRows and the record goes into Podpozycja, and the two are kept in step.
 */
using System.Collections.Generic;

using System.Text;

using System.Linq;



namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormServiceTypes
{
	public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
	{
        /// <summary>
        /// Edited in place; DataSource returns this same reference, and RemoveDetails matches child
        /// records by it.
        /// </summary>
        private TPozycjaUzytkownikaInformacjiDodatkowej _data;



        /// <summary>
        /// Flags set once to true by the constructor; the private setters stop outside code from
        /// changing them.
        /// </summary>
        private bool _kwotaRBBCanHaveValue;

        private bool _kwotaRBCCanHaveValue;

        private bool _kwotaRPACanHaveValue;

        private bool _kwotaRPBCanHaveValue;

        private bool _kwotaRPCCanHaveValue;



        private bool _canHaveDetails;


        /// <summary>
        /// Name defaults to empty and the description to the record's NazwaPozycji; a null data
        /// throws before the body runs.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)

            : this(data, string.Empty, data.NazwaPozycji)

		{

		}

        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)

            : this(data, name, data.NazwaPozycji)

		{

		}

        /// <summary>
        /// The Description setter used below writes the description into _data.NazwaPozycji.
        /// </summary>
        public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)

		{

            _data = data;

			Name = name;

			Description = description;

            // Marks this row as a detail row that carries a legal basis, unlike the plain Details
            // row type.
            RowType = RowType.DetailsPodstawaPrawna;





            CanHaveDetails = true;





            KwotaRBBCanHaveValue = true;

            KwotaRBCCanHaveValue = true;

            KwotaRPACanHaveValue = true;

            KwotaRPBCanHaveValue = true;

            KwotaRPCCanHaveValue = true;



            // Kwoty, RB, RB.Kwota, RB.PodstawaPrawna and RP must exist before any amount,
            // Description or Art/Ust/Pkt/Lit property runs.
            if (data.Kwoty == null)

            {

                // Kwoty here is the legal-basis variant, whose RB holds both a Kwota and a
                // PodstawaPrawna.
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



        #region Value Properties for ColumnRB

        /// <summary>

        /// KwotaA dla grupy RB

        /// </summary>

        public decimal KwotaRBA { get { return _data.Kwoty.RB.Kwota.KwotaA; } set { _data.Kwoty.RB.Kwota.KwotaA = value; } }



        /// <summary>

        /// KwotaB dla grupy RB

        /// </summary>

        public decimal? KwotaRBB

        {

            // Reads through RB.Kwota, the amounts inside the RB wrapper; null when KwotaBSpecified
            // is false.
            get

            {

                if (_data.Kwoty.RB.Kwota.KwotaBSpecified)

                {

                    return _data.Kwoty.RB.Kwota.KwotaB;

                }

                else

                {

                    return null;

                }

            }

            // Null clears only the Specified flag; the old KwotaB stays stored but is hidden from
            // the getter.
            set

            {

                if (value == null)

                {

                    _data.Kwoty.RB.Kwota.KwotaBSpecified = false;

                }

                else

                {

                    _data.Kwoty.RB.Kwota.KwotaBSpecified = true;

                    _data.Kwoty.RB.Kwota.KwotaB = value.Value;

                }

            }

        }



        /// <summary>

        /// KwotaC dla grupy RB

        /// </summary>

        public decimal? KwotaRBC

        {

            // Same flag pattern, for RB.Kwota.KwotaC.
            get

            {

                if (_data.Kwoty.RB.Kwota.KwotaCSpecified)

                {

                    return _data.Kwoty.RB.Kwota.KwotaC;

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

                    _data.Kwoty.RB.Kwota.KwotaCSpecified = false;

                }

                else

                {

                    _data.Kwoty.RB.Kwota.KwotaCSpecified = true;

                    _data.Kwoty.RB.Kwota.KwotaC = value.Value;

                }

            }

        }

        #endregion



        #region Value Properties for ColumnRP

        /// <summary>

        /// KwotaA dla grupy RP

        /// </summary>

        public decimal? KwotaRPA { get { return _data.Kwoty.RP.KwotaA; }

            // RP.KwotaA has no Specified flag, so null is stored as zero and reads back as 0.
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

            // RP is a plain amount object here, so there is no Kwota level in the path.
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

            // As with KwotaRBB, null leaves the number in place and only hides it.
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

            // Same handling for RP.KwotaC.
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
		/// Kept only in this row object; AddDetailsUser builds child names and default item names
		/// from it.
		/// </summary>
		string _name;

        public string Name { get { return _name; } set { _name = value; } }



        /// <summary>
        /// Builds the display text from NazwaPozycji plus each non-empty legal-basis part, with no
        /// space after the dot. With item "Item", Art "5" and Pkt "3", the result is "Item Art.5
        /// pkt.3".
        /// </summary>
        public string Description

        {

            get

            {

                StringBuilder description = new StringBuilder();

                description.Append(_data.NazwaPozycji);

                // This relies on RB.PodstawaPrawna existing, which the constructor and
                // AddDetailsUser make sure of.
                TPodstawaPrawna pp = _data.Kwoty.RB.PodstawaPrawna;

                if (!string.IsNullOrEmpty(pp.Art))

                {

                    description.Append(" Art.").Append(pp.Art);

                }

                if (!string.IsNullOrEmpty(pp.Ust))

                {

                    description.Append(" ust.").Append(pp.Ust);

                }

                if (!string.IsNullOrEmpty(pp.Pkt))

                {

                    description.Append(" pkt.").Append(pp.Pkt);

                }

                if (!string.IsNullOrEmpty(pp.Lit))

                {

                    description.Append(" lit.").Append(pp.Lit);

                }

                return description.ToString();

            }

            // Stores only the item name, so reading Description back can return more than was
            // written whenever any Art/Ust/Pkt/Lit part is set.
            set

            {

                _data.NazwaPozycji = value;

            }

        }



        /// <summary>
        /// Maps to NazwaPozycji, the same field the Description setter writes, not to the
        /// RB.PodstawaPrawna object.
        /// </summary>
        public string PodstawaPrawna

        {

            get

            {

                return _data.NazwaPozycji;

            }

            set

            {

                _data.NazwaPozycji = value;

            }

        }



        /// <summary>
        /// Art, Ust, Pkt and Lit read and write RB.PodstawaPrawna, so a change here shows up
        /// straight away in Description.
        /// </summary>
        public string Art

        {

            get

            {

                return _data.Kwoty.RB.PodstawaPrawna.Art;

            }

            set

            {

                _data.Kwoty.RB.PodstawaPrawna.Art = value;

            }

        }



        public string Ust

        {

            get

            {

                return _data.Kwoty.RB.PodstawaPrawna.Ust;

            }

            set

            {

                _data.Kwoty.RB.PodstawaPrawna.Ust = value;

            }

        }



        public string Pkt

        {

            get

            {

                return _data.Kwoty.RB.PodstawaPrawna.Pkt;

            }

            set

            {

                _data.Kwoty.RB.PodstawaPrawna.Pkt = value;

            }

        }



        public string Lit

        {

            get

            {

                return _data.Kwoty.RB.PodstawaPrawna.Lit;

            }

            set

            {

                _data.Kwoty.RB.PodstawaPrawna.Lit = value;

            }

        }



        /// <summary>
        /// AddDetailsUser sets a child's Level to the parent's Level plus 1; constructed rows start
        /// at 0.
        /// </summary>
        private int _level;

        public int Level { get { return _level; } set { _level = value; } }



		private RowType _rowType;

        public RowType RowType { get { return _rowType; } private set { _rowType = value; } }



        /// <summary>
        /// Row objects only; the matching records are kept in _data.Podpozycja.
        /// </summary>
        private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();

        public List<IInformacjaDodatkowaRow> ChildRows { get { return _childRows; } }



		private IInformacjaDodatkowaRow _parentRow;

        public IInformacjaDodatkowaRow ParentRow { get { return _parentRow; } set { _parentRow = value; } }



        public object DataSource { get { return _data; } }



        /// <summary>
        /// Starts a blank child record with a legal-basis Kwoty; the typed overload creates RB,
        /// Kwota, PodstawaPrawna and RP.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser()

        {

            TPozycjaUzytkownikaInformacjiDodatkowej data = new TPozycjaUzytkownikaInformacjiDodatkowej();

            data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();

            return AddDetailsUser(data);

        }



        /// <summary>
        /// Any other record type casts to null, and the typed overload then throws when it reads
        /// detailsData.Kwoty.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(object data)

        {

            return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);

        }



        /// <summary>
        /// Like the constructor, this path also creates RB.PodstawaPrawna, so rows added here can
        /// use Description and the legal-basis properties at once.
        /// </summary>
        public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)

        {

            InformacjaDodatkowaPozycjaUzytkownikaRow result = null;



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



            // An empty item name becomes the parent's Name plus "p", for example "X" gives "Xp".
            if (string.IsNullOrEmpty(detailsData.NazwaPozycji))

            {

                string ps = this.Name + "p";

                detailsData.NazwaPozycji = ps;

            }



            // The new row starts with an empty Name, which is set right after from the parent's
            // Name.
            result = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);

            result.Level = this.Level + 1;

            result.Name = this.Name + "p";

            _childRows.Add(result);

            result.ParentRow = this;



            var details = _data.Podpozycja;

            bool addXmlData = true;

            // Contains uses Equals, so a record already in Podpozycja gets a row but is not
            // appended again.
            if (details != null && details.Contains(detailsData))

            {

                addXmlData = false;

            }

            if (addXmlData)

            {

                // A null array grows to length 1 and an array of 2 grows to 3; the record goes in
                // the last slot, and the new array is written back because Resize replaces it.
                int size = details == null ? 1 : details.Length + 1;

                System.Array.Resize(ref details, size);

                details[details.Length - 1] = detailsData;

                _data.Podpozycja = details;

            }



            return result;

        }



        /// <summary>
        /// Returns null: no other kind of child is supported.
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
        /// Unlinks the child and drops from Podpozycja every slot that holds the same record object
        /// by reference; a null Podpozycja makes Where throw ArgumentNullException.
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
