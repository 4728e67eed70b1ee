/*
 * Adds and removes counterparty entries in the Kontrahent array of the JPK passed as
 * daneDodatkowe, changing the array length by one per call. Oblicz does nothing, and the value
 * hooks set nothing and return false.
 */
using System;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_KR_PD_1
{
	public class KontrahentOblicz : IObliczObiekt, IUstawPobierzWartosc
	{
		public object StworzNowy(object daneDodatkowe)
		{
			var jpk = (JPK) daneDodatkowe;
			if (jpk.Kontrahent == null)
			{
				jpk.Kontrahent = new JPKKontrahent[0];
			}
			var arr = jpk.Kontrahent;
			Array.Resize(ref arr, arr.Length + 1);
			jpk.Kontrahent = arr;
			var novyFakt = new JPKKontrahent();
			arr[arr.Length - 1] = novyFakt;
			return novyFakt;
		}

		public void Usun(object obiekt, object daneDodatkowe)
		{
			var jpk = (JPK)daneDodatkowe;
			if (jpk == null || jpk.Kontrahent == null)
			{
				throw new InvalidOperationException();
			}
			var cel = Array.IndexOf(jpk.Kontrahent, obiekt);
			if (cel >= 0)
			{
				// The new array is one shorter, and the copy skips the found index. For example,
				// with length 4 and cel 1, element 0 is copied first, then elements 2 and 3 go to
				// slots 1 and 2. An object not in the array leaves it unchanged.
				var arr = new JPKKontrahent[jpk.Kontrahent.Length - 1];
				Array.Copy(jpk.Kontrahent, arr, cel);
				Array.Copy(jpk.Kontrahent, cel + 1, arr, cel, arr.Length - cel);
				jpk.Kontrahent = arr;
			}
		}

		public void Oblicz(IObiektObliczany obiekt)
		{
		}

		public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
		{
			wartosc = null;
			return false;
		}

		public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
		{
			return false;
		}

	}
}
