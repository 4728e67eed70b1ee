/*
 * Builds the column descriptors for one ZOiS account-summary row variant. Wlasciwosci(numerZois)
 * returns a new list on each call. Account identifiers and the account name are required strings;
 * opening balances, turnovers and closing balances are required decimals; three S_12 marker
 * columns are edited in ComboBoxes. The marker choices are read by reflection from the enum types
 * of the matching S_12_x properties on the JPKZOiSZOiS class that numerZois selects, so the lists
 * follow whatever enum members that class declares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jpk.Forms.Common;

namespace Jpk.Forms.JPK_KR_PD_1
{
	public static class ZoisDeskryptor
	{
		/// <summary>
		/// numerZois selects the row class, and it must name an existing JPKZOiSZOiS type, or
		/// building the marker choices throws. Every column is editable and none is computed.
		/// </summary>
		public static List<WartoscDeskryptor> Wlasciwosci(int numerZois)
		{

			// S_1 to S_11 set CzyDozwolonyNull to false, and S_4 to S_11 use plain decimal for
			// both the stored and the edited type. Only S_12_2 and S_12_3 allow null; they pass
			// true to ZnacznikWgEnumKonta, so their lists gain an empty choice.
			return new List<WartoscDeskryptor>
			{
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_1", Naglowek="Id Konta", Opis="S_1 Identyfikator konta ostatecznego zapisu (konta pomocniczego lub konta księgi głównej, jeżeli nie jest wymagany zapis na kontach pomocniczych)",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(string), TypDanychEdycji=typeof(string) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_2", Naglowek="Nazwa konta", Opis="S_2 Nazwa konta",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(string), TypDanychEdycji=typeof(string) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_3", Naglowek="Id konta nadrz.", Opis="S_3 Identyfikator konta nadrzędnego",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(string), TypDanychEdycji=typeof(string) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_4", Naglowek="BO WN (PLN)", Opis="S_4 Bilans otwarcia po stronie Winien w walucie polskiej",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(decimal), TypDanychEdycji=typeof(decimal) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_5", Naglowek="BO MA (PLN)", Opis="S_5 Bilans otwarcia po stronie Ma w walucie polskiej",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(decimal), TypDanychEdycji=typeof(decimal) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_6", Naglowek="Obr WN", Opis="S_6 Obroty konta po stronie Winien, w okresie którego dotyczy JPK",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(decimal), TypDanychEdycji=typeof(decimal) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_7", Naglowek="Obr MA", Opis="S_7 Obroty konta po stronie Ma, w okresie którego dotyczy JPK",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(decimal), TypDanychEdycji=typeof(decimal) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_8", Naglowek="Obr WN narast.", Opis="S_8 Obroty konta po stronie Winien, w okresie od otwarcia ksiąg do daty końcowej okresu, którego dotyczy JPK",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(decimal), TypDanychEdycji=typeof(decimal) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_9", Naglowek="Obr MA narast", Opis="S_9 Obroty konta po stronie Ma, w okresie od otwarcia ksiąg do daty końcowej okresu, którego dotyczy JPK",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(decimal), TypDanychEdycji=typeof(decimal) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_10", Naglowek="Saldo WN z BO (PLN)", Opis="S_10 Saldo po stronie Winien w walucie polskiej na datę końcową okresu, którego dotyczy JPK z uwzględnieniem bilansu otwarcia",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(decimal), TypDanychEdycji=typeof(decimal) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_11", Naglowek="Saldo MA z BO (PLN)", Opis="S_11 Saldo po stronie Ma w walucie polskiej na datę końcową okresu, którego dotyczy JPK z uwzględnieniem bilansu otwarcia",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(decimal), TypDanychEdycji=typeof(decimal) 
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_12_1", Naglowek="Znacznik konta", Opis="S_12_1 Znacznik konta wynikający z rozporządzenia w sprawie dodatkowego zakresu danych, o które należy uzupełnić prowadzone księgi rachunkowe",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=false, TypDanychWartosci=typeof(string), TypDanychEdycji=typeof(string),
					WlasnyTypEdytora="ComboBox", ParametrEdytora=ZnacznikWgEnumKonta(numerZois, "S_12_1", false)
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_12_2", Naglowek="Znacznik dodatkowy konta", Opis="S_12_2 Dodatkowy znacznik konta wynikający z rozporządzenia w sprawie dodatkowego zakresu danych, o które należy uzupełnić prowadzone księgi rachunkowe",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=true, TypDanychWartosci=typeof(string), TypDanychEdycji=typeof(string),
					WlasnyTypEdytora="ComboBox", ParametrEdytora=ZnacznikWgEnumKonta(numerZois, "S_12_2", true)
				},
				new WartoscDeskryptor()				
				{ 
					Nazwa="S_12_3", Naglowek="Znacznik PD", Opis="S_12_3 Dodatkowy znacznik konta wynikający z rozporządzenia w sprawie dodatkowego zakresu danych, o które należy uzupełnić prowadzone księgi rachunkowe (PD)",
					CzyEdycja=true, CzyObliczana=false, CzyDozwolonyNull=true, TypDanychWartosci=typeof(string), TypDanychEdycji=typeof(string),
					WlasnyTypEdytora="ComboBox", ParametrEdytora=ZnacznikWgEnumKonta(numerZois, "S_12_3", true)
				}
			};
		}

		/// <summary>
		/// Turns an enum-typed property into ComboBox choices, one per enum member, each built from
		/// the member name passed twice. When czyDozwolonyNull is set, a null "(brak)" entry comes
		/// before them.
		/// </summary>
		private static WartoscWyliczana[] ZnacznikWgEnumKonta(int numerZois, string nazwaWlasciwosci, bool czyDozwolonyNull)
		{
			// For example, numerZois 2 with S_12_1 gives the type name
			// Jpk.Forms.JPK_KR_PD_1.JPKZOiSZOiS2, and then its S_12_1 property is used.
			var enumName = string.Format("Jpk.Forms.JPK_KR_PD_1.JPKZOiSZOiS{0}", numerZois);
			// With a namespace-qualified name that is not assembly-qualified, Type.GetType looks
			// only in the calling assembly and the core library. If no such type exists it returns
			// null, and the following GetProperty call throws NullReferenceException.
			var enumType = Type.GetType(enumName);
			var prop = enumType.GetProperty(nazwaWlasciwosci);
			// Enum.GetNames requires the property type to be an enum and throws ArgumentException
			// otherwise. It returns the names sorted by their underlying values.
			var names = Enum.GetNames(prop.PropertyType);

			var lista = new List<WartoscWyliczana>();
			// The null entry is added first so that the empty choice heads the list.
			if (czyDozwolonyNull)
			{
				lista.Add(new WartoscWyliczana { Nazwa = null, Opis = "(brak)"});
			}
			lista.AddRange(names.Select(n => new WartoscWyliczana(n, n)));
			return lista.ToArray();
		}
	}

}
