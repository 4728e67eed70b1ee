/*
 * Adds and removes ZOiS account rows in the JPK passed as daneDodatkowe, creating ZOiS and Items
 * when missing and changing Items by one element per call. The constructor's number picks the
 * concrete row type. Oblicz and the value hooks do nothing.
 */
using System;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_KR_PD_1
{
	public class ZoisOblicz : IObliczObiekt, IUstawPobierzWartosc
	{
		private readonly int nrZois;

		public ZoisOblicz(int nrZois)
		{
			this.nrZois = nrZois;
		}

		public object StworzNowy(object daneDodatkowe)
		{
			var jpk = (JPK)daneDodatkowe;
			if (jpk.ZOiS == null)
			{
				jpk.ZOiS = new JPKZOiS();
			}
			if (jpk.ZOiS.Items == null)
			{
				jpk.ZOiS.Items = new TZOiS[0];
			}
			var arr = jpk.ZOiS.Items;
			Array.Resize(ref arr, arr.Length + 1);
			jpk.ZOiS.Items = arr;
			// The row type is looked up by name. nrZois must therefore match an existing
			// JPKZOiSZOiS class, following the same pattern as ZoisDeskryptor. An unknown number
			// makes Type.GetType return null, and CreateInstance then throws.
			var novyFakt = (TZOiS) Activator.CreateInstance(Type.GetType(String.Format("Jpk.Forms.JPK_KR_PD_1.JPKZOiSZOiS{0}", nrZois)));
			arr[arr.Length - 1] = novyFakt;
			return novyFakt;
		}

		public void Usun(object obiekt, object daneDodatkowe)
		{
			var jpk = (JPK)daneDodatkowe;
			if (jpk == null || jpk.ZOiS == null || jpk.ZOiS.Items == null)
			{
				throw new InvalidOperationException();
			}
			var cel = Array.IndexOf(jpk.ZOiS.Items, obiekt);
			if (cel >= 0)
			{
				var arr = new TZOiS[jpk.ZOiS.Items.Length - 1];
				Array.Copy(jpk.ZOiS.Items, arr, cel);
				Array.Copy(jpk.ZOiS.Items, cel + 1, arr, cel, arr.Length - cel);
				jpk.ZOiS.Items = arr;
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
