/*
 * Exposes a TInformacjaDodatkowa as an explanation plus one attachment: Objasnienie maps to its
 * Opis, while the attachment name and content both live in a single Plik object. Plik is created
 * by whichever setter first receives a non-null value. A null passed to either attachment setter
 * removes Plik entirely.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_1.FormServiceTypes
{
	/// <summary>
	/// Reprezentuje pozycje informacji dodatkowej typu
	/// "Objaśnienie/załącznik".
	/// </summary>
	public class ObjasnienieZalacznik : IObjasnienieZalacznik
	{
		private TInformacjaDodatkowa _informacjaDodatkowa;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="data">Dane</param>
		public ObjasnienieZalacznik(TInformacjaDodatkowa data)
		{
			this._informacjaDodatkowa = data;
		}

		#region IObjasnienieZalacznik Members

		/// <summary>
		/// Obiekt danych
		/// </summary>
		public object ObiektDanych
		{
			get
			{
				return this._informacjaDodatkowa;
			}
		}

		/// <summary>
		/// Objaśnienie informacji dodatkowej.
		/// </summary>
		public string Objasnienie
		{
			get
			{
				return this._informacjaDodatkowa.Opis;
			}

			set
			{
				this._informacjaDodatkowa.Opis = value;
			}
		}

		/// <summary>
		/// Nazwa załącznika.
		/// </summary>
		public string NazwaZalacznika
		{
			get
			{
				string nazwa = null;

				// Without a Plik object the getter returns null rather than failing.
				if (null != this._informacjaDodatkowa.Plik)
				{
					nazwa = this._informacjaDodatkowa.Plik.Nazwa;
				}

				return nazwa;
			}

			set
			{
				if (null == value)
				{
					// Dropping Plik here also discards any content set through PlikZalacznika.
					this._informacjaDodatkowa.Plik = null;
				}
				else
				{
					if (null == this._informacjaDodatkowa.Plik)
					{
						// Setting only the name leaves Zawartosc at whatever a new TZalacznik
						// holds until PlikZalacznika is set.
						this._informacjaDodatkowa.Plik = new TZalacznik();
					}

					this._informacjaDodatkowa.Plik.Nazwa = value;
				}
			}
		}

		/// <summary>
		/// Plik załącznika.
		/// </summary>
		public byte[] PlikZalacznika
		{
			get
			{
				byte[] plik = null;

				if (null != this._informacjaDodatkowa.Plik)
				{
					plik = this._informacjaDodatkowa.Plik.Zawartosc;
				}

				return plik;
			}

			set
			{
				if (null == value)
				{
					// A null here removes the stored name as well, since both share Plik.
					this._informacjaDodatkowa.Plik = null;
				}
				else
				{
					if (null == this._informacjaDodatkowa.Plik)
					{
						this._informacjaDodatkowa.Plik = new TZalacznik();
					}

					this._informacjaDodatkowa.Plik.Zawartosc = value;
				}
			}
		}

		#endregion
	}
}
