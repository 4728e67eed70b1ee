/*
 * Wraps one TPozycjaInformacjiDodatkowej as a main row under which detail rows can be hung, since
 * CanHaveDetails is true. Its amount properties read and write the record's Kwota.RB and Kwota.RP,
 * which the constructor creates when missing. AddDetailsUser builds an
 * InformacjaDodatkowaPozycjaUzytkownikaRow, links it as a child one level deeper and appends its
 * data to the record's PozycjaUzytkownika array. AddDetailsOther builds an
 * InformacjaDodatkowaPozostalaRow and stores its data as the record's single Pozostale entry.
 * RemoveDetails unlinks a child and drops its data from the record, keeping ChildRows and the
 * record in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calrivio.Forms.SFIN_JEDMALA_ZL_1;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_1.FormServiceTypes
{
	public class InformacjaDodatkowaPozycjaRow : IInformacjaDodatkowaRow
	{
		/// <summary>
		/// The record behind the row; besides the amounts, the add and remove methods edit its
		/// PozycjaUzytkownika array and Pozostale field.
		/// </summary>
		TPozycjaInformacjiDodatkowej data;

		bool kwotaRBBCanHaveValue;
		bool kwotaRBCCanHaveValue;
		bool kwotaRPACanHaveValue;
		bool kwotaRPBCanHaveValue;
		bool kwotaRPCCanHaveValue;
		bool canHaveDetails;
		
		string name;
		string description;
		int level;
		RowType rowType;
		
		IInformacjaDodatkowaRow parentRow;
		List<IInformacjaDodatkowaRow> childRows = new List<IInformacjaDodatkowaRow>();
		
		
		public InformacjaDodatkowaPozycjaRow(
				TPozycjaInformacjiDodatkowej data)
			: this(data, string.Empty, string.Empty) { }
		public InformacjaDodatkowaPozycjaRow(
				TPozycjaInformacjiDodatkowej data, string name)
			: this(data, name, null) { }
		public InformacjaDodatkowaPozycjaRow(
				TPozycjaInformacjiDodatkowej data, string name, string description)
		{
			this.data = data;
			this.Name = name;
			this.Description = description;
			
			this.RowType = RowType.Main;
			
			// true here, so the add methods below really create and attach child rows.
			this.CanHaveDetails = true;
			
			this.KwotaRBBCanHaveValue = true;
			this.KwotaRBCCanHaveValue = true;
			this.KwotaRPACanHaveValue = true;
			this.KwotaRPBCanHaveValue = true;
			this.KwotaRPCCanHaveValue = true;
			
			// Kwota is created before RB and RP are checked, because those checks dereference it.
			if (data.Kwota == null)
			{
				data.Kwota = new TKwotaOkresInformacjiDodatkowej();
			}
			if (data.Kwota.RB == null)
			{
				data.Kwota.RB = new TKwotaInformacjiDodatkowej();
			}
			if (data.Kwota.RP == null)
			{
				data.Kwota.RP = new TKwotaInformacjiDodatkowej();
			}
		}
		
		
		#region Pola danych
		
		public decimal KwotaRBA
		{
			get
			{
				return data.Kwota.RB.KwotaA;
			}
			set
			{
				data.Kwota.RB.KwotaA = value;
			}
		}

		public decimal? KwotaRBB
		{
			get
			{
				if (data.Kwota.RB.KwotaBSpecified)
				{
					return data.Kwota.RB.KwotaB;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value.HasValue)
				{
					data.Kwota.RB.KwotaBSpecified = true;
					data.Kwota.RB.KwotaB = value.Value;
				}
				else
				{
					data.Kwota.RB.KwotaBSpecified = false;
				}
			}
		}

		public decimal? KwotaRBC
		{
			get
			{
				if (data.Kwota.RB.KwotaCSpecified)
				{
					return data.Kwota.RB.KwotaC;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value.HasValue)
				{
					data.Kwota.RB.KwotaCSpecified = true;
					data.Kwota.RB.KwotaC = value.Value;
				}
				else
				{
					data.Kwota.RB.KwotaCSpecified = false;
				}
			}
		}

		/// <summary>
		/// null is stored as 0, so the getter then returns 0, never null.
		/// </summary>
		public decimal? KwotaRPA
		{
			get
			{
				return data.Kwota.RP.KwotaA;
			}
			set
			{
				if (value.HasValue)
				{
					data.Kwota.RP.KwotaA = value.Value;
				}
				else
				{
					data.Kwota.RP.KwotaA = 0;
				}
			}
		}

		public decimal? KwotaRPB
		{
			get
			{
				if (data.Kwota.RP.KwotaBSpecified)
				{
					return data.Kwota.RP.KwotaB;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value.HasValue)
				{
					data.Kwota.RP.KwotaBSpecified = true;
					data.Kwota.RP.KwotaB = value.Value;
				}
				else
				{
					data.Kwota.RP.KwotaBSpecified = false;
				}
			}
		}

		public decimal? KwotaRPC
		{
			get
			{
				if (data.Kwota.RP.KwotaCSpecified)
				{
					return data.Kwota.RP.KwotaC;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value.HasValue)
				{
					data.Kwota.RP.KwotaCSpecified = true;
					data.Kwota.RP.KwotaC = value.Value;
				}
				else
				{
					data.Kwota.RP.KwotaCSpecified = false;
				}
			}
		}

		public bool KwotaRBBCanHaveValue
		{
			get
			{
				return this.kwotaRBBCanHaveValue;
			}
			private set
			{
				this.kwotaRBBCanHaveValue = value;
			}
		}

		public bool KwotaRBCCanHaveValue
		{
			get
			{
				return this.kwotaRBCCanHaveValue;
			}
			private set
			{
				this.kwotaRBCCanHaveValue = value;
			}
		}

		public bool KwotaRPACanHaveValue
		{
			get
			{
				return this.kwotaRPACanHaveValue;
			}
			private set
			{
				this.kwotaRPACanHaveValue = value;
			}
		}

		public bool KwotaRPBCanHaveValue
		{
			get
			{
				return this.kwotaRPBCanHaveValue;
			}
			private set
			{
				this.kwotaRPBCanHaveValue = value;
			}
		}

		public bool KwotaRPCCanHaveValue
		{
			get
			{
				return this.kwotaRPCCanHaveValue;
			}
			private set
			{
				this.kwotaRPCCanHaveValue = value;
			}
		}

		public bool CanHaveDetails
		{
			get
			{
				return this.canHaveDetails;
			}
			private set
			{
				this.canHaveDetails = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
	
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		/// <summary>
		/// No backing data: reads return null and writes are ignored.
		/// </summary>
		public string PodstawaPrawna
		{
			get
			{
				return null;
			}
			set
			{
				// NIEDOZWOLONE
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
				// NIEDOZWOLONE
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
				// NIEDOZWOLONE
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
				// NIEDOZWOLONE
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
				// NIEDOZWOLONE
			}
		}

		public int Level
		{
			get
			{
				return this.level;
			}
			set
			{
				this.level = value;
			}
		}

		public RowType RowType
		{
			get
			{
				return this.rowType;
			}
			private set
			{
				this.rowType = value;
			}
		}

		public List<IInformacjaDodatkowaRow> ChildRows
		{
			get
			{
				return this.childRows;
			}
		}

		public IInformacjaDodatkowaRow ParentRow
		{
			get
			{
				return this.parentRow;
			}
			set
			{
				this.parentRow = value;
			}
		}

		public object DataSource
		{
			get
			{
				return this.data;
			}
		}

		#endregion
		
		#region Metody danych
		
		/// <summary>
		/// Starts from a fresh record with only Kwoty set; the typed overload fills in the
		/// remaining parts.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser()
		{
			var m = new TPozycjaUzytkownikaInformacjiDodatkowej()
			{
				Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna()
			};

			return this.AddDetailsUser(m);
		}

		/// <summary>
		/// The as cast yields null for any other type, and the typed overload then dereferences
		/// detailsData, so the argument must be a TPozycjaUzytkownikaInformacjiDodatkowej.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsUser(object data)
		{
			return this.AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
		}

		public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
		{
			// The checks below create any missing Kwoty, Kwoty.RB with its Kwota and
			// PodstawaPrawna, and Kwoty.RP, outer parts first since each check reads the part
			// above it.
			InformacjaDodatkowaPozycjaUzytkownikaRow wiersz = null;

			//
			// Utworzenie struktury wiersza
			//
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


			//
			// Uzupełnienie brakujących elementów struktury wiersza
			//
			if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
			{
				// Only an empty NazwaPozycji is filled in, while the row's own Name is set below
				// in every case. Example: a parent named P gives P.PozycjaUzytkownika.
				string nazwa = this.Name + ".PozycjaUzytkownika";
				detailsData.NazwaPozycji = nazwa;
			}


			wiersz = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
			// The child sits one level below this row, is added to childRows and points back here
			// through ParentRow.
			wiersz.Level = this.Level + 1;
			wiersz.Name = this.Name + ".PozycjaUzytkownika";
			this.childRows.Add(wiersz);
			wiersz.ParentRow = this;

			// Appends detailsData to PozycjaUzytkownika unless Contains already finds it, so
			// re-adding existing data creates a new row without a second array entry. Example: a
			// two-entry array is resized to three with detailsData at index 2; a null array
			// becomes a one-entry array.
			var d = this.data.PozycjaUzytkownika;
			bool m = true;
			if (d != null && d.Contains(detailsData))
			{
				m = false;
			}
			if (m)
			{
				int idx = d != null ? d.Length + 1 : 1;
				Array.Resize(ref d, idx);
				d[d.Length - 1] = detailsData;
				this.data.PozycjaUzytkownika = d;
			}

			return wiersz;
		}

		/// <summary>
		/// Starts from a fresh amount record with RB set; the typed overload adds the missing RP.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther()
		{
			var m = new TKwotaOkresInformacjiDodatkowej()
			{
				RB = new TKwotaInformacjiDodatkowej()
			};

			return this.AddDetailsOther(m);
		}

		public IInformacjaDodatkowaRow AddDetailsOther(object data)
		{
			return this.AddDetailsOther(data as TKwotaOkresInformacjiDodatkowej);
		}

		/// <summary>
		/// detailsData must not be null, because its RB is read first.
		/// </summary>
		public IInformacjaDodatkowaRow AddDetailsOther(TKwotaOkresInformacjiDodatkowej detailsData)
		{
			InformacjaDodatkowaPozostalaRow wiersz = null;

			//
			// Utworzenie struktury wiersza
			//
			if (detailsData.RB == null)
			{
				detailsData.RB = new TKwotaInformacjiDodatkowej();
			}
			if (detailsData.RP == null)
			{
				detailsData.RP = new TKwotaInformacjiDodatkowej();
			}


			wiersz = new InformacjaDodatkowaPozostalaRow(detailsData);
			wiersz.Level = this.Level + 1;
			// The child gets this row's Name plus .Pozostale, a fixed description, and a level one
			// deeper.
			wiersz.Name = this.Name + ".Pozostale";
			wiersz.Description = "Pozostałe";
			this.childRows.Add(wiersz);
			wiersz.ParentRow = this;

			// Pozostale holds a single record, so each call replaces whatever an earlier call
			// stored there.
			this.data.Pozostale = detailsData;

			return wiersz;
		}

		/// <summary>
		/// The child is first unlinked from childRows and its ParentRow cleared, then its data
		/// leaves the record. For a DetailsPodstawaPrawna row, PozycjaUzytkownika keeps only the
		/// entries that differ from that child's DataSource, in their original order. Any other row
		/// type clears Pozostale.
		/// </summary>
		public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
		{
			this.childRows.Remove(wierszUszczegolowienia);
			wierszUszczegolowienia.ParentRow = null;

			if (wierszUszczegolowienia.RowType == RowType.DetailsPodstawaPrawna)
			{
				var m = this.data.PozycjaUzytkownika;
				m = m.Where(_ => _ != (wierszUszczegolowienia as InformacjaDodatkowaPozycjaUzytkownikaRow).DataSource).ToArray();
				this.data.PozycjaUzytkownika = m;
			}
			else
			{
				this.data.Pozostale = null;
			}
		}
		
		#endregion
	}
}
