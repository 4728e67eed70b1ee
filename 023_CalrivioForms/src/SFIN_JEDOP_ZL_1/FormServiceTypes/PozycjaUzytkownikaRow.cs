namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes
{
	/// <summary>
	/// Reprezentuje wiersz pozycji użytkownika.
	/// </summary>
	public class PozycjaUzytkownikaRow : IPozycjaUzytkownikaRow
	{
		private TPozycjaUzytkownika _pozycjaUzytkownika;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="data">Pozycja użytkownika</param>
		public PozycjaUzytkownikaRow(TPozycjaUzytkownika data)
		{
			this._pozycjaUzytkownika = data;
		}

		#region IPozycjaUzytkownikaRow Members

		/// <summary>
		/// Obiekt danych
		/// </summary>
		public object ObiektDanych
		{
			get
			{
				return this._pozycjaUzytkownika;
			}
		}

		/// <summary>
		/// Nazwa pozycji użytkownika.
		/// </summary>
		public string NazwaPozycji
		{
			get
			{
				return this._pozycjaUzytkownika.NazwaPozycji;
			}

			set
			{
				this._pozycjaUzytkownika.NazwaPozycji = value;
			}
		}

		/// <summary>
		/// Opis (objaśnienie) pozycji użytkownika.
		/// </summary>
		public string Opis
		{
			get
			{
				string value = null;

				// Opis is stored as an array of parts and rejoined with no separator. A null or
				// empty array gives null.
				if (null != this._pozycjaUzytkownika.Opis
					&& this._pozycjaUzytkownika.Opis.Length > 0)
				{
					value = string.Join(string.Empty, this._pozycjaUzytkownika.Opis);
				}

				return value;
			}

			set
			{
				// The text is split into parts of this size by Tools.StringSplitLength, and the getter
				// joins the parts back together.
				const int maxLenghtOfPart = 3500;

				if (string.IsNullOrEmpty(value))
				{
					// An empty string is stored as null, so the getter then returns null, not an
					// empty string.
					this._pozycjaUzytkownika.Opis = null;
				}
				else
				{
					this._pozycjaUzytkownika.Opis = Tools.StringSplitLength(value, maxLenghtOfPart);
				}
			}
		}

		#endregion
	}
}
