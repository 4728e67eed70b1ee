/*
 * Implements the same calculation and value interfaces as the other row handlers. Oblicz returns
 * without doing anything, and every other member throws NotImplementedException, so creating,
 * removing, reading or writing through it raises that exception.
 */
using System;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_KR_PD_1
{
	public class SprzedazWierszOblicz : IObliczObiekt, IUstawPobierzWartosc
	{
		public object StworzNowy(object daneDodatkowe)
		{
			throw new NotImplementedException();
		}

		public void Usun(object obiekt, object daneDodatkowe)
		{
			throw new NotImplementedException();
		}

		public void Oblicz(IObiektObliczany obiekt)
		{
		}

		public bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc)
		{
			throw new NotImplementedException();
		}

		public bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc)
		{
			throw new NotImplementedException();
		}
	}
}
