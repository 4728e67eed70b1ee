/*
 * Holds data as a set of private fields, each exposed through a public property whose getter
 * returns the field and whose setter overwrites it with no check or conversion. The members fall
 * into groups: a header and dates, a block of seat strings, two address blocks each led by a bool,
 * a block of codes and rows, four table sections of the same shape, and further sections, some
 * split into a name array and a jagged value array. No constructor is declared, so every string,
 * array and nullable date starts as null and every bool starts as false until a caller sets it. No
 * bool is linked to the fields in its group, so the code that fills or reads the object decides
 * what a false flag means for the data beside it.
 */
using System;
namespace Calrivio.Forms
{
	/// <summary>
	/// The class has no methods and no base type but object, so an instance is made with new and
	/// filled by property assignment in any order, and no property needs another to be set first.
	/// </summary>
	public class FinancialStatementData
	{
		/// <summary>
		/// The strings up to firmaSiedzibaMiejsc have no flag beside them, so nothing here marks
		/// them as required; one that was never set reads back as null.
		/// </summary>
		private string naglowek;
		private string typ;
		/// <summary>
		/// DateTime? lets these dates stay unset, so a reader sees null rather than
		/// DateTime.MinValue until a value is assigned. Nothing compares okresZestOd with
		/// okresZestDo, so a start later than the end is kept as given.
		/// </summary>
		private System.DateTime? okresZestOd;
		private System.DateTime? okresZestDo;
		private System.DateTime? dataSporzadzenia;
		private string firmaNazwa;
		private string firmaId;
		private string firmaSiedzibaWoj;
		private string firmaSiedzibaPow;
		private string firmaSiedzibaGmi;
		private string firmaSiedzibaMiejsc;
		/// <summary>
		/// jestAdresPL is stored on its own: setting it to false does not clear the address strings
		/// after it, and setting those strings does not turn it on.
		/// </summary>
		private bool jestAdresPL;
		private string firmaAdresPLWoj;
		private string firmaAdresPLPow;
		private string firmaAdresPLGmi;
		private string firmaAdresPLMiejsc;
		private string firmaAdresPLUlica;
		private string firmaAdresPLNrDomu;
		private string firmaAdresPLNrLokalu;
		private string firmaAdresPLKodPoczt;
		private string firmaAdresPLPoczta;
		/// <summary>
		/// jestAdresZagr and jestAdresPL are independent, so both can be true, both false, or one
		/// of each; the class prefers neither block.
		/// </summary>
		private bool jestAdresZagr;
		private string firmaAdresZagrKraj;
		private string firmaAdresZagrUlica;
		private string firmaAdresZagrNrDomu;
		private string firmaAdresZagrNrLokalu;
		private string firmaAdresZagrKodPoczt;
		private string firmaAdresZagrMiejsc;
		/// <summary>
		/// jestKodyPKD does not depend on whether wprKodyPKD is null or empty, so the flag true
		/// with an empty array is kept as is.
		/// </summary>
		private bool jestKodyPKD;
		private string[] wprKodyPKD;
		private string wprOpisy;
		/// <summary>
		/// Elements may be any implementation of the interface or null; no element is inspected
		/// here.
		/// </summary>
		private IPozycjaUzytkownikaRow[] wprDodInfrormacje;
		/// <summary>
		/// Four sections repeat this shape: a bool, a name, captions for columns A, B and B1, and
		/// an IBilansRow array. Each has its own fields, but one array instance assigned to two
		/// sections is then shared by both.
		/// </summary>
		private bool jestBilans;
		private string bilansNazwa;
		private string bilansKolumnaA;
		private string bilansKolumnaB;
		private string bilansKolumnaB1;
		private IBilansRow[] bilansDane;
		private bool jestRZiS;
		private string rZiSNazwa;
		private string rZiSKolumnaA;
		private string rZiSKolumnaB;
		private string rZiSKolumnaB1;
		private IBilansRow[] rZiSDane;
		private bool jestRachPrzep;
		private string rachPrzepNazwa;
		private string rachPrzepKolumnaA;
		private string rachPrzepKolumnaB;
		private string rachPrzepKolumnaB1;
		private IBilansRow[] rachPrzepDane;
		private bool jestZestZmian;
		private string zestZmianNazwa;
		private string zestZmianKolumnaA;
		private string zestZmianKolumnaB;
		private string zestZmianKolumnaB1;
		private IBilansRow[] zestZmianDane;
		/// <summary>
		/// Unlike the groups around it, informacjaDodatkowa has no bool before it, so only null or
		/// non-null tells a reader whether it was filled.
		/// </summary>
		private IObjasnienieZalacznik[] informacjaDodatkowa;
		private bool jestInformacjaDodatkowaOPodatku;
		private IInformacjaDodatkowaRow[] informacjaDodatkowaOPodatku;
		/// <summary>
		/// Each of the two WgJednostek groups keeps names in one array and values in a jagged
		/// array. Nothing ties their lengths, so code that reads both by one index must keep them
		/// the same length. With 3 names and 2 value entries, reading values at index 2 throws
		/// IndexOutOfRangeException.
		/// </summary>
		private bool jestInformacjaDodatkowaOPodatkuWgJednostek;
		private string[] informacjaDodatkowaOPodatkuWgJednostekNazwyJednostek;
		/// <summary>
		/// Jagged rather than rectangular, so each inner array can have its own length or be null;
		/// index 0 holding 4 rows and index 1 holding none is a valid state.
		/// </summary>
		private IInformacjaDodatkowaRow[][] informacjaDodatkowaOPodatkuWgJednostekWartosci;
		private bool jestInformacjaDodatkowaWgJednostek;
		private string[] informacjaDodatkowaWgJednostekNazwyJednostek;
		private IObjasnienieZalacznik[][] informacjaDodatkowaWgJednostekWartosci;
		/// <summary>
		/// From here to the end every property has the same form: get returns the backing field and
		/// set assigns it, with no validation, event or side effect, so a read right after a write
		/// returns exactly the value written.
		/// </summary>
		public string Naglowek
		{
			get
			{
				return this.naglowek;
			}
			set
			{
				this.naglowek = value;
			}
		}
		public string Typ
		{
			get
			{
				return this.typ;
			}
			set
			{
				this.typ = value;
			}
		}
		/// <summary>
		/// Assigning null clears the date; a plain DateTime assigned here converts implicitly to
		/// DateTime?.
		/// </summary>
		public System.DateTime? OkresZestOd
		{
			get
			{
				return this.okresZestOd;
			}
			set
			{
				this.okresZestOd = value;
			}
		}
		public System.DateTime? OkresZestDo
		{
			get
			{
				return this.okresZestDo;
			}
			set
			{
				this.okresZestDo = value;
			}
		}
		public System.DateTime? DataSporzadzenia
		{
			get
			{
				return this.dataSporzadzenia;
			}
			set
			{
				this.dataSporzadzenia = value;
			}
		}
		public string FirmaNazwa
		{
			get
			{
				return this.firmaNazwa;
			}
			set
			{
				this.firmaNazwa = value;
			}
		}
		public string FirmaId
		{
			get
			{
				return this.firmaId;
			}
			set
			{
				this.firmaId = value;
			}
		}
		public string FirmaSiedzibaWoj
		{
			get
			{
				return this.firmaSiedzibaWoj;
			}
			set
			{
				this.firmaSiedzibaWoj = value;
			}
		}
		public string FirmaSiedzibaPow
		{
			get
			{
				return this.firmaSiedzibaPow;
			}
			set
			{
				this.firmaSiedzibaPow = value;
			}
		}
		public string FirmaSiedzibaGmi
		{
			get
			{
				return this.firmaSiedzibaGmi;
			}
			set
			{
				this.firmaSiedzibaGmi = value;
			}
		}
		public string FirmaSiedzibaMiejsc
		{
			get
			{
				return this.firmaSiedzibaMiejsc;
			}
			set
			{
				this.firmaSiedzibaMiejsc = value;
			}
		}
		public bool JestAdresPL
		{
			get
			{
				return this.jestAdresPL;
			}
			set
			{
				this.jestAdresPL = value;
			}
		}
		public string FirmaAdresPLWoj
		{
			get
			{
				return this.firmaAdresPLWoj;
			}
			set
			{
				this.firmaAdresPLWoj = value;
			}
		}
		public string FirmaAdresPLPow
		{
			get
			{
				return this.firmaAdresPLPow;
			}
			set
			{
				this.firmaAdresPLPow = value;
			}
		}
		public string FirmaAdresPLGmi
		{
			get
			{
				return this.firmaAdresPLGmi;
			}
			set
			{
				this.firmaAdresPLGmi = value;
			}
		}
		public string FirmaAdresPLMiejsc
		{
			get
			{
				return this.firmaAdresPLMiejsc;
			}
			set
			{
				this.firmaAdresPLMiejsc = value;
			}
		}
		public string FirmaAdresPLUlica
		{
			get
			{
				return this.firmaAdresPLUlica;
			}
			set
			{
				this.firmaAdresPLUlica = value;
			}
		}
		public string FirmaAdresPLNrDomu
		{
			get
			{
				return this.firmaAdresPLNrDomu;
			}
			set
			{
				this.firmaAdresPLNrDomu = value;
			}
		}
		public string FirmaAdresPLNrLokalu
		{
			get
			{
				return this.firmaAdresPLNrLokalu;
			}
			set
			{
				this.firmaAdresPLNrLokalu = value;
			}
		}
		public string FirmaAdresPLKodPoczt
		{
			get
			{
				return this.firmaAdresPLKodPoczt;
			}
			set
			{
				this.firmaAdresPLKodPoczt = value;
			}
		}
		public string FirmaAdresPLPoczta
		{
			get
			{
				return this.firmaAdresPLPoczta;
			}
			set
			{
				this.firmaAdresPLPoczta = value;
			}
		}
		public bool JestAdresZagr
		{
			get
			{
				return this.jestAdresZagr;
			}
			set
			{
				this.jestAdresZagr = value;
			}
		}
		public string FirmaAdresZagrKraj
		{
			get
			{
				return this.firmaAdresZagrKraj;
			}
			set
			{
				this.firmaAdresZagrKraj = value;
			}
		}
		public string FirmaAdresZagrUlica
		{
			get
			{
				return this.firmaAdresZagrUlica;
			}
			set
			{
				this.firmaAdresZagrUlica = value;
			}
		}
		public string FirmaAdresZagrNrDomu
		{
			get
			{
				return this.firmaAdresZagrNrDomu;
			}
			set
			{
				this.firmaAdresZagrNrDomu = value;
			}
		}
		public string FirmaAdresZagrNrLokalu
		{
			get
			{
				return this.firmaAdresZagrNrLokalu;
			}
			set
			{
				this.firmaAdresZagrNrLokalu = value;
			}
		}
		public string FirmaAdresZagrKodPoczt
		{
			get
			{
				return this.firmaAdresZagrKodPoczt;
			}
			set
			{
				this.firmaAdresZagrKodPoczt = value;
			}
		}
		public string FirmaAdresZagrMiejsc
		{
			get
			{
				return this.firmaAdresZagrMiejsc;
			}
			set
			{
				this.firmaAdresZagrMiejsc = value;
			}
		}
		public bool JestKodyPKD
		{
			get
			{
				return this.jestKodyPKD;
			}
			set
			{
				this.jestKodyPKD = value;
			}
		}
		/// <summary>
		/// The getter returns the stored array reference, not a copy, so changing an element
		/// through it changes what every later reader of WprKodyPKD sees.
		/// </summary>
		public string[] WprKodyPKD
		{
			get
			{
				return this.wprKodyPKD;
			}
			set
			{
				this.wprKodyPKD = value;
			}
		}
		public string WprOpisy
		{
			get
			{
				return this.wprOpisy;
			}
			set
			{
				this.wprOpisy = value;
			}
		}
		public IPozycjaUzytkownikaRow[] WprDodInfrormacje
		{
			get
			{
				return this.wprDodInfrormacje;
			}
			set
			{
				this.wprDodInfrormacje = value;
			}
		}
		public bool JestBilans
		{
			get
			{
				return this.jestBilans;
			}
			set
			{
				this.jestBilans = value;
			}
		}
		public string BilansNazwa
		{
			get
			{
				return this.bilansNazwa;
			}
			set
			{
				this.bilansNazwa = value;
			}
		}
		public string BilansKolumnaA
		{
			get
			{
				return this.bilansKolumnaA;
			}
			set
			{
				this.bilansKolumnaA = value;
			}
		}
		public string BilansKolumnaB
		{
			get
			{
				return this.bilansKolumnaB;
			}
			set
			{
				this.bilansKolumnaB = value;
			}
		}
		public string BilansKolumnaB1
		{
			get
			{
				return this.bilansKolumnaB1;
			}
			set
			{
				this.bilansKolumnaB1 = value;
			}
		}
		/// <summary>
		/// The setter keeps the caller's array reference, so the caller's later writes into that
		/// array show up here with no further set.
		/// </summary>
		public IBilansRow[] BilansDane
		{
			get
			{
				return this.bilansDane;
			}
			set
			{
				this.bilansDane = value;
			}
		}
		public bool JestRZiS
		{
			get
			{
				return this.jestRZiS;
			}
			set
			{
				this.jestRZiS = value;
			}
		}
		public string RZiSNazwa
		{
			get
			{
				return this.rZiSNazwa;
			}
			set
			{
				this.rZiSNazwa = value;
			}
		}
		public string RZiSKolumnaA
		{
			get
			{
				return this.rZiSKolumnaA;
			}
			set
			{
				this.rZiSKolumnaA = value;
			}
		}
		public string RZiSKolumnaB
		{
			get
			{
				return this.rZiSKolumnaB;
			}
			set
			{
				this.rZiSKolumnaB = value;
			}
		}
		public string RZiSKolumnaB1
		{
			get
			{
				return this.rZiSKolumnaB1;
			}
			set
			{
				this.rZiSKolumnaB1 = value;
			}
		}
		public IBilansRow[] RZiSDane
		{
			get
			{
				return this.rZiSDane;
			}
			set
			{
				this.rZiSDane = value;
			}
		}
		public bool JestRachPrzep
		{
			get
			{
				return this.jestRachPrzep;
			}
			set
			{
				this.jestRachPrzep = value;
			}
		}
		public string RachPrzepNazwa
		{
			get
			{
				return this.rachPrzepNazwa;
			}
			set
			{
				this.rachPrzepNazwa = value;
			}
		}
		public string RachPrzepKolumnaA
		{
			get
			{
				return this.rachPrzepKolumnaA;
			}
			set
			{
				this.rachPrzepKolumnaA = value;
			}
		}
		public string RachPrzepKolumnaB
		{
			get
			{
				return this.rachPrzepKolumnaB;
			}
			set
			{
				this.rachPrzepKolumnaB = value;
			}
		}
		public string RachPrzepKolumnaB1
		{
			get
			{
				return this.rachPrzepKolumnaB1;
			}
			set
			{
				this.rachPrzepKolumnaB1 = value;
			}
		}
		public IBilansRow[] RachPrzepDane
		{
			get
			{
				return this.rachPrzepDane;
			}
			set
			{
				this.rachPrzepDane = value;
			}
		}
		public bool JestZestZmian
		{
			get
			{
				return this.jestZestZmian;
			}
			set
			{
				this.jestZestZmian = value;
			}
		}
		public string ZestZmianNazwa
		{
			get
			{
				return this.zestZmianNazwa;
			}
			set
			{
				this.zestZmianNazwa = value;
			}
		}
		public string ZestZmianKolumnaA
		{
			get
			{
				return this.zestZmianKolumnaA;
			}
			set
			{
				this.zestZmianKolumnaA = value;
			}
		}
		public string ZestZmianKolumnaB
		{
			get
			{
				return this.zestZmianKolumnaB;
			}
			set
			{
				this.zestZmianKolumnaB = value;
			}
		}
		public string ZestZmianKolumnaB1
		{
			get
			{
				return this.zestZmianKolumnaB1;
			}
			set
			{
				this.zestZmianKolumnaB1 = value;
			}
		}
		public IBilansRow[] ZestZmianDane
		{
			get
			{
				return this.zestZmianDane;
			}
			set
			{
				this.zestZmianDane = value;
			}
		}
		public IObjasnienieZalacznik[] InformacjaDodatkowa
		{
			get
			{
				return this.informacjaDodatkowa;
			}
			set
			{
				this.informacjaDodatkowa = value;
			}
		}
		public bool JestInformacjaDodatkowaOPodatku
		{
			get
			{
				return this.jestInformacjaDodatkowaOPodatku;
			}
			set
			{
				this.jestInformacjaDodatkowaOPodatku = value;
			}
		}
		public IInformacjaDodatkowaRow[] InformacjaDodatkowaOPodatku
		{
			get
			{
				return this.informacjaDodatkowaOPodatku;
			}
			set
			{
				this.informacjaDodatkowaOPodatku = value;
			}
		}
		public bool JestInformacjaDodatkowaOPodatkuWgJednostek
		{
			get
			{
				return this.jestInformacjaDodatkowaOPodatkuWgJednostek;
			}
			set
			{
				this.jestInformacjaDodatkowaOPodatkuWgJednostek = value;
			}
		}
		public string[] InformacjaDodatkowaOPodatkuWgJednostekNazwyJednostek
		{
			get
			{
				return this.informacjaDodatkowaOPodatkuWgJednostekNazwyJednostek;
			}
			set
			{
				this.informacjaDodatkowaOPodatkuWgJednostekNazwyJednostek = value;
			}
		}

		/// <summary>
		/// Only the outer reference is stored, so replacing an inner array through the returned
		/// value also changes this object's data.
		/// </summary>
		public IInformacjaDodatkowaRow[][] InformacjaDodatkowaOPodatkuWgJednostekWartosci
		{
			get
			{
				return this.informacjaDodatkowaOPodatkuWgJednostekWartosci;
			}
			set
			{
				this.informacjaDodatkowaOPodatkuWgJednostekWartosci = value;
			}
		}
		public bool JestInformacjaDodatkowaWgJednostek
		{
			get
			{
				return this.jestInformacjaDodatkowaWgJednostek;
			}
			set
			{
				this.jestInformacjaDodatkowaWgJednostek = value;
			}
		}
		public string[] InformacjaDodatkowaWgJednostekNazwyJednostek
		{
			get
			{
				return this.informacjaDodatkowaWgJednostekNazwyJednostek;
			}
			set
			{
				this.informacjaDodatkowaWgJednostekNazwyJednostek = value;
			}
		}

		/// <summary>
		/// Like the other properties, this one accepts null and returns exactly what was last
		/// assigned.
		/// </summary>
		public IObjasnienieZalacznik[][] InformacjaDodatkowaWgJednostekWartosci
		{
			get
			{
				return this.informacjaDodatkowaWgJednostekWartosci;
			}
			set
			{
				this.informacjaDodatkowaWgJednostekWartosci = value;
			}
		}
	}
}
