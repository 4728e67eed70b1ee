namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	/// <summary>
	/// Wiersz informacji dodatkowej dotyczacej podstawy prawnej
	/// dla pozycji użytkownika
	/// </summary>
	public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
	{
		/// <summary>
		/// The wrapped data object itself. Every property reads and writes straight into it, so
		/// edits land directly in the serialised document.
		/// </summary>
		private TPozycjaUzytkownikaInformacjiDodatkowej _informacjaDodatkowa;

		private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow>();

		#region Constructor

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="data">Dane</param>
		public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
			: this(data, string.Empty)
		{
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="data">Dane</param>
		/// <param name="name">Nazwa</param>
		public InformacjaDodatkowaPozycjaUzytkownikaRow(
			TPozycjaUzytkownikaInformacjiDodatkowej data, string name) :this(data, name, data.NazwaPozycji)
		{
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="data">Dane</param>
		/// <param name="name">Nazwa</param>
		/// <param name="description">Opis</param>
		public InformacjaDodatkowaPozycjaUzytkownikaRow(
			TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
		{
			this._informacjaDodatkowa = data;
			this.Name = name;
			this.Description = description;

			// A user item always behaves as a legal-basis row, and every optional amount plus
			// sub-items is enabled below.
			this.SetRowType(RowType.DetailsPodstawaPrawna);

			this.SetKwotaRBBCanHaveValue(true);
			this.SetKwotaRBCCanHaveValue(true);
			this.SetKwotaRPACanHaveValue(true);
			this.SetKwotaRPBCanHaveValue(true);
			this.SetKwotaRPCCanHaveValue(true);
			this.SetCanHaveDetails(true);

			// Fills in any missing amount containers so that the amount properties can reach
			// Kwoty.RB.Kwota and Kwoty.RP without null checks. The steps must run in this order,
			// because each check reaches into the object created by the one before it.
			if (null == data.Kwoty)
			{
				data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			}

			if (null == data.Kwoty.RB)
			{
				data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
			}

			if (null == data.Kwoty.RB.Kwota)
			{
				data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
			}

			if (null == data.Kwoty.RB.PodstawaPrawna)
			{
				data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
			}

			if (null == data.Kwoty.RP)
			{
				data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
			}
		}

		/// <summary>
		/// Kwota Rok Bieżący A
		/// </summary>
		public decimal KwotaRBA
		{
			get
			{
				// Current-year A is a plain decimal with no Specified flag, so it always has a
				// value.
				return this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaA;
			}

			set
			{
				this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaA = value;
			}
		}

		/// <summary>
		/// Kwota Rok Bieżący B
		/// </summary>
		public decimal? KwotaRBB
		{
			get
			{
				// B is written to the XML only while KwotaBSpecified is true, so null is reported
				// whenever the flag is off, whatever KwotaB holds.
				return this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaBSpecified
					? new decimal?(this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaB)
					: null;
			}

			set
			{
				if (null == value)
				{
					// Only the flag is cleared. The old KwotaB stays in the field but is no longer
					// read or serialised.
					this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaBSpecified = false;
				}
				else
				{
					this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaBSpecified = true;
					this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaB = value.Value;
				}
			}
		}

		/// <summary>
		/// Kwota Rok Bieżący C
		/// </summary>
		public decimal? KwotaRBC
		{
			get
			{
				return this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaCSpecified
					? new decimal?(this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaC)
					: null;
			}

			set
			{
				if (null == value)
				{
					this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaCSpecified = false;
				}
				else
				{
					this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaCSpecified = true;
					this._informacjaDodatkowa.Kwoty.RB.Kwota.KwotaC = value.Value;
				}
			}
		}

		/// <summary>
		/// Kwota Rok Poprzedni A
		/// </summary>
		public decimal? KwotaRPA
		{
			get
			{
				return this._informacjaDodatkowa.Kwoty.RP.KwotaA;
			}

			set
			{
				// Prior-year A has no Specified flag, so null is stored as zero. Setting null and
				// reading the value back gives 0, not null.
				this._informacjaDodatkowa.Kwoty.RP.KwotaA = (value ?? decimal.Zero);
			}
		}

		/// <summary>
		/// Kwota Rok Poprzedni B
		/// </summary>
		public decimal? KwotaRPB
		{
			get
			{
				return this._informacjaDodatkowa.Kwoty.RP.KwotaBSpecified
					? new decimal?(this._informacjaDodatkowa.Kwoty.RP.KwotaB)
					: null;
			}

			set
			{
				if (null == value)
				{
					this._informacjaDodatkowa.Kwoty.RP.KwotaBSpecified = false;
				}
				else
				{
					this._informacjaDodatkowa.Kwoty.RP.KwotaBSpecified = true;
					this._informacjaDodatkowa.Kwoty.RP.KwotaB = value.Value;
				}
			}
		}

		/// <summary>
		/// Kwota Rok Poprzedni C
		/// </summary>
		public decimal? KwotaRPC
		{
			get
			{
				return this._informacjaDodatkowa.Kwoty.RP.KwotaCSpecified
					? new decimal?(this._informacjaDodatkowa.Kwoty.RP.KwotaC)
					: null;
			}

			set
			{
				if (null == value)
				{
					this._informacjaDodatkowa.Kwoty.RP.KwotaCSpecified = false;
				}
				else
				{
					this._informacjaDodatkowa.Kwoty.RP.KwotaCSpecified = true;
					this._informacjaDodatkowa.Kwoty.RP.KwotaC = value.Value;
				}
			}
		}

		/// <summary>
		/// Ustawia lub pobiera flagę określającą czy na informacji dodatkowej może
		/// zostać umieszczona wartość kwoty rok bieżący B.
		/// </summary>
		public bool KwotaRBBCanHaveValue { get; private set; }

		private void SetKwotaRBBCanHaveValue(bool canHaveValue)
		{
			this.KwotaRBBCanHaveValue = canHaveValue;
		}

		/// <summary>
		/// Ustawia lub pobiera flagę określającą czy na informacji dodatkowej może
		/// zostać umieszczona wartość kwoty rok bieżący C.
		/// </summary>
		public bool KwotaRBCCanHaveValue { get; private set; }

		private void SetKwotaRBCCanHaveValue(bool canHaveValue)
		{
			this.KwotaRBCCanHaveValue = canHaveValue;
		}

		/// <summary>
		/// Ustawia lub pobiera flagę określającą czy na informacji dodatkowej może
		/// zostać umieszczona wartość kwoty rok poprzedni A.
		/// </summary>
		public bool KwotaRPACanHaveValue { get; private set; }

		private void SetKwotaRPACanHaveValue(bool canHaveValue)
		{
			this.KwotaRPACanHaveValue = canHaveValue;
		}

		/// <summary>
		/// Ustawia lub pobiera flagę określającą czy na informacji dodatkowej może
		/// zostać umieszczona wartość kwoty rok poprzedni B.
		/// </summary>
		public bool KwotaRPBCanHaveValue { get; private set; }

		private void SetKwotaRPBCanHaveValue(bool canHaveValue)
		{
			this.KwotaRPBCanHaveValue = canHaveValue;
		}

		/// <summary>
		/// Ustawia lub pobiera flagę określającą czy na informacji dodatkowej może
		/// zostać umieszczona wartość kwoty rok poprzedni C.
		/// </summary>
		public bool KwotaRPCCanHaveValue { get; private set; }

		private void SetKwotaRPCCanHaveValue(bool canHaveValue)
		{
			this.KwotaRPCCanHaveValue = canHaveValue;
		}

		/// <summary>
		/// Ustawia lub pobiera flagę określającą czy na informacji
		/// dodatkowej może zostać uszczegółowiona.
		/// </summary>
		public bool CanHaveDetails { get; private set; }

		private void SetCanHaveDetails(bool canHaveDetails)
		{
			this.CanHaveDetails = canHaveDetails;
		}

		#endregion

		#region IInformacjaDodatkowaRow Members

		/// <summary>
		/// Nazwa
		/// </summary>
		/// <remarks>
		/// W pozycji użytkownika, nazwa jest pobierzana z NazwaPozycji.
		/// Dodatkowa nazwa informacji dodatkowej przechowywana w właściwości Name jest używana,
		/// przy dodawaniu podpozycji, celem wyliczenia nazwy podpozycji.
		/// </remarks>
		public string Name { get; set; }

		/// <summary>
		/// Opis
		/// </summary>
		public string Description
		{
			get
			{
				// Joins the item name with the non-empty parts of the legal basis. For example,
				// name "Zapasy" with Art "3" and Pkt "2" gives "Zapasy, Art. 3, Pkt. 2". The
				// setter writes only the name, so a read after a write can return more text than
				// was written.
				StringBuilder sb = new StringBuilder();
				sb.Append(this._informacjaDodatkowa.NazwaPozycji);

				// Reads RB.PodstawaPrawna without a null check, so that object must exist.
				// AddDetailsUser creates it for sub-items.
				TPodstawaPrawna podstawaPrawna = this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna;
				if (!string.IsNullOrEmpty(podstawaPrawna.Art))
				{
					sb.Append(", Art. ").Append(podstawaPrawna.Art);
				}
				if (!string.IsNullOrEmpty(podstawaPrawna.Ust))
				{
					sb.Append(", Ust. ").Append(podstawaPrawna.Ust);
				}
				if (!string.IsNullOrEmpty(podstawaPrawna.Pkt))
				{
					sb.Append(", Pkt. ").Append(podstawaPrawna.Pkt);
				}
				if (!string.IsNullOrEmpty(podstawaPrawna.Lit))
				{
					sb.Append(", Lit. ").Append(podstawaPrawna.Lit);
				}

				return sb.ToString();
			}

			set
			{
				this._informacjaDodatkowa.NazwaPozycji = value;
			}
		}

		/// <summary>
		/// Podstawa prawna
		/// </summary>
		/// <remarks>
		/// W pozycji użytkownika, wartość PodstawaPrawna mapuje się na NazwaPozycji.
		/// </remarks>
		public string PodstawaPrawna
		{
			get
			{
				// This is the same field that the Description setter writes, so the two properties
				// overwrite each other.
				return this._informacjaDodatkowa.NazwaPozycji;
			}

			set
			{
				this._informacjaDodatkowa.NazwaPozycji = value;
			}
		}

		/// <summary>
		/// Artykuł
		/// </summary>
		public string Art
		{
			get
			{
				return this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna.Art;
			}

			set
			{
				this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna.Art = value;
			}
		}

		/// <summary>
		/// Ustęp
		/// </summary>
		public string Ust
		{
			get
			{
				return this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna.Ust;
			}

			set
			{
				this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna.Ust = value;
			}
		}

		/// <summary>
		/// Punkt
		/// </summary>
		public string Pkt
		{
			get
			{
				return this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna.Pkt;
			}

			set
			{
				this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna.Pkt = value;
			}
		}

		/// <summary>
		/// Litera
		/// </summary>
		public string Lit
		{
			get
			{
				return this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna.Lit;
			}

			set
			{
				this._informacjaDodatkowa.Kwoty.RB.PodstawaPrawna.Lit = value;
			}
		}

		/// <summary>
		/// Poziom wiersza
		/// </summary>
		public int Level { get; set; }

		/// <summary>
		/// Rodzaj wiersza informacji dodatkowej
		/// </summary>
		public RowType RowType { get; private set; }

		private void SetRowType(RowType rowType)
		{
			this.RowType = rowType;
		}

		/// <summary>
		/// Wiersze podrzędne
		/// </summary>
		public List<IInformacjaDodatkowaRow> ChildRows
		{
			get
			{
				return this._childRows;
			}
		}

		/// <summary>
		/// Wiersz nadrzędny
		/// </summary>
		public IInformacjaDodatkowaRow ParentRow { get; set; }

		/// <summary>
		/// Obiekt danych
		/// </summary>
		public object DataSource
		{
			get
			{
				return this._informacjaDodatkowa;
			}
		}

		/// <summary>
		/// Dodaje podpozycję do wiersza
		/// </summary>
		/// <returns>Dodany wiersz informacji dodatkowej</returns>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			// Only the top container is created here. The overload fills in the rest of the tree.
			TPozycjaUzytkownikaInformacjiDodatkowej detailsData = new TPozycjaUzytkownikaInformacjiDodatkowej();
			detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			return this.AddDetailsUser(detailsData);
		}

		/// <summary>
		/// Dodaje podpozycję do wiersza
		/// </summary>
		/// <param name="data">Dane dla podpozycji</param>
		/// <returns>Dodany wiersz informacji dodatkowej</returns>
		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			return this.AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
		}

		/// <summary>
		/// Dodaje podpozycję do wiersza
		/// </summary>
		/// <param name="detailsData">Dane dla podpozycji</param>
		/// <returns>Dodany wiersz informacji dodatkowej</returns>
		public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
		{
			IInformacjaDodatkowaRow row = null;

			// Builds the whole container tree, including PodstawaPrawna, because the new row's
			// amount, Description and Art/Ust/Pkt/Lit properties dereference it.
			if (null == detailsData.Kwoty)
			{
				detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
			}

			if (null == detailsData.Kwoty.RB)
			{
				detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
			}

			if (null == detailsData.Kwoty.RB.Kwota)
			{
				detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
			}

			if (null == detailsData.Kwoty.RB.PodstawaPrawna)
			{
				detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
			}

			if (null == detailsData.Kwoty.RP)
			{
				detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
			}

			// For example, a parent named "2" gives the sub-item the name "2." in the XML.
			if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
			{
				// Nadaje domyślną wartość nazwie pozycji, opartej na nazwie wiersza.
				// Dzięki temu pozycje uszczegółowione (podpozycje) nie będą miały
				// pustej nazwy pozycji w pliku xml informacji dodatkowej jednostki
				// małej.

				string opis = this.Name + ".";
				detailsData.NazwaPozycji = opis;
			}

			// The one-argument constructor leaves Name empty, so Name and Level are set right
			// after.
			row = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
			row.Level = this.Level + 1;
			row.Name = this.Name + ".";

			// Links both directions, so the child can later be removed through its parent.
			this.ChildRows.Add(row);
			row.ParentRow = this;

			// Dodaj pozycję uszczegółowienia do listy w XML.
			TPozycjaUzytkownikaInformacjiDodatkowej[] currentPodpozycja = this._informacjaDodatkowa.Podpozycja;
			bool addPozycja = true;

			// Data that is already in the array is not appended again, so the XML does not get a
			// duplicate entry.
			if (null != currentPodpozycja &&
				 currentPodpozycja.Contains(detailsData))
			{
				addPozycja = false;
			}

			if (addPozycja)
			{
				// Grows the array by one and puts the new item last. For example, 2 entries become
				// 3 with the new one at index 2, and a null array becomes a single entry.
				int newArrayCount = currentPodpozycja == null ? 1 : currentPodpozycja.Length + 1;
				Array.Resize(ref currentPodpozycja, newArrayCount);
				currentPodpozycja[currentPodpozycja.Length - 1] = detailsData;
				this._informacjaDodatkowa.Podpozycja = currentPodpozycja;
			}

			return row;
		}

		/// <summary>
		/// Dodaje podpozycję typu "dodatkowa informacja/wyjaśnienie".
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			// This row type does not take explanation sub-items, so null is returned.
			return null;
		}

		/// <summary>
		/// Dodaje podpozycję typu "dodatkowa informacja/wyjaśnienie".
		/// </summary>
		/// <param name="data">Dane wiersza</param>
		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return null;
		}

		/// <summary>
		/// Usuwa podpozycję z wiersza
		/// </summary>
		/// <param name="wierszUszczegolowienia">Podpozycja do usunięcia</param>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
			// The child is detached from the tree first, and then the XML array is filtered.
			wierszUszczegolowienia.ParentRow = null;
			this.ChildRows.Remove(wierszUszczegolowienia);

			// Usuń pozycję z listy w XML.
			TPozycjaUzytkownikaInformacjiDodatkowej[] currentPodpozycja = this._informacjaDodatkowa.Podpozycja;
			// Only the XML entry that is the row's own data object is dropped, so entries that
			// share its name stay.
			currentPodpozycja = Array.FindAll(
				currentPodpozycja,
				delegate(TPozycjaUzytkownikaInformacjiDodatkowej pozycja)
				{
					return !object.ReferenceEquals(pozycja, wierszUszczegolowienia.DataSource);
				});

			this._informacjaDodatkowa.Podpozycja = currentPodpozycja;
		}

		#endregion
	}
}
