using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.Common {
	/// <exception cref="InvalidOperationException">Jezeli nie ustawiono wartosci DataOd lub DataDo</exception>
	public class PrzedzialCzasu : ICloneable {
		/// <summary>
		/// Open ends are stored as the sentinels below rather than as null, so comparisons treat a
		/// missing start as earliest and a missing end as latest without null checks. A real
		/// DateTime.MinValue or MaxValue passed in reads back as null.
		/// </summary>
		DateTime dataOdWew;
		DateTime dataDoWew;

		readonly DateTime DataOdNull = DateTime.MinValue;
		readonly DateTime DataDoNull = DateTime.MaxValue;

		/// <summary>
		/// Both ends unset, so the interval is unbounded on both sides.
		/// </summary>
		public PrzedzialCzasu() {
			this.DataDo = null;
		}

		public PrzedzialCzasu(DateTime? dataOd, DateTime? dataDo) {
			this.DataOd = dataOd;
			this.DataDo = dataDo;
			UstalKolejnoscDataOdDo();
		}

		/// <summary>
		/// A negative length gives a start later than the end, and the reorder swaps them. For
		/// example, 2012-01-05 with -3 days becomes 2012-01-02 to 2012-01-05.
		/// </summary>
		public PrzedzialCzasu(DateTime dataOd, TimeSpan dlugosc) {
			this.DataOd = dataOd;
			this.DataDo = dataOd.Add(dlugosc);
			UstalKolejnoscDataOdDo();
		}

		public DateTime? DataOd {
			get { return (dataOdWew == DataOdNull ? null : (DateTime?)dataOdWew); }
			private set { dataOdWew = value.HasValue ? value.Value : DataOdNull; }
		}

		public DateTime? DataDo {
			get { return (dataDoWew == DataDoNull ? null : (DateTime?)dataDoWew); }
			private set { dataDoWew = value.HasValue ? value.Value : DataDoNull; }
		}

		/// <summary>
		/// Both ends are inclusive.
		/// </summary>
		public bool Zawiera(DateTime data) {
			return dataOdWew <= data && data <= dataDoWew;
		}

		public bool Zawiera(PrzedzialCzasu przedzial) {
			return dataOdWew <= przedzial.dataOdWew && przedzial.dataDoWew <= dataDoWew;
		}

		public bool PrzecinaSieZ(PrzedzialCzasu przedzial) {
			PrzedzialCzasu przedzial1;
			PrzedzialCzasu przedzial2;
			// After ordering by start, only the later interval's ends need testing against the
			// earlier one.
			if(dataOdWew <= przedzial.dataOdWew) {
				przedzial1 = this;
				przedzial2 = przedzial;
			}
			else {
				przedzial1 = przedzial;
				przedzial2 = this;
			}

			return przedzial1.Zawiera(przedzial2.dataOdWew) || przedzial1.Zawiera(przedzial2.dataDoWew);
		}

		public bool PrzecinaSieZLubDzienObok(PrzedzialCzasu przedzial) {
			PrzedzialCzasu przedzial1;
			PrzedzialCzasu przedzial2;
			if(dataOdWew <= przedzial.dataOdWew) {
				przedzial1 = this;
				przedzial2 = przedzial;
			}
			else {
				przedzial1 = przedzial;
				przedzial2 = this;
			}

			// Moving the later start back one day makes an interval that begins the day after the
			// other ends count as touching, e.g. one ending 2012-01-01 00:00 and one starting
			// 2012-01-02 00:00.
			DateTime data2 = przedzial2.dataOdWew;
			// Skipped for an open start, since AddDays(-1) on DateTime.MinValue throws.
			if(data2 != DataOdNull) {
				data2 = data2.AddDays(-1);
			}

			return data2 <= przedzial1.dataDoWew;
		}

		/// <summary>
		/// Returns null when the intervals do not overlap. Intervals sharing only an end point give
		/// a zero-length result.
		/// </summary>
		public PrzedzialCzasu CzescWspolna(PrzedzialCzasu przedzial) {
			if(PrzecinaSieZ(przedzial)) {
				return new PrzedzialCzasu {
					DataOd = Math2.Max(dataOdWew, przedzial.dataOdWew),
					DataDo = Math2.Min(dataDoWew, przedzial.dataDoWew)
				};
			}
			else {
				return null;
			}
		}

		public TimeSpan WyliczDlugosc() {
			// Open ends have no length, so only fully bounded intervals are accepted.
			if(!DataOd.HasValue || !DataDo.HasValue) {
				throw new InvalidOperationException("Nie mozna wyliczc dlugosci przedzialu jezeli przedzial zawiera daty null");
			}
			return DataDo.Value - DataOd.Value;
		}

		/// <summary>
		/// Unlike CzescWspolna, disjoint input throws instead of returning null.
		/// </summary>
		public PrzedzialCzasu Suma(PrzedzialCzasu przedzial) {
			if(PrzecinaSieZ(przedzial)) {
				return new PrzedzialCzasu {
					DataOd = Math2.Min(dataOdWew, przedzial.dataOdWew),
					DataDo = Math2.Max(dataDoWew, przedzial.dataDoWew)
				};
			}
			else {
				throw new ArgumentException("Podany przedzial nie przecina sie z tym przedzialem");
			}
		}

		public PrzedzialCzasu SumaDzienObok(PrzedzialCzasu przedzial) {
			if(PrzecinaSieZLubDzienObok(przedzial)) {
				return new PrzedzialCzasu {
					DataOd = Math2.Min(dataOdWew, przedzial.dataOdWew),
					DataDo = Math2.Max(dataDoWew, przedzial.dataDoWew)
				};
			}
			else {
				throw new ArgumentException("Podany przedzial nie przecina sie z tym przedzialem");
			}
		}


		/// <summary>
		/// Scala przedzialy czasu w taki sposob, ze podzbiory przedzialy
		/// które przecinaja sie ze soba zostana zastapione jednym przedzialem
		/// bedacym ich suma
		/// </summary>
		/// <remarks>
		/// W tabeli posortowanej wg DataOd, przegladany jest para 
		/// przedzialow sasiadujacych ze soba, jeżeli dwa przedzialy
		/// znajdujace sie kolo siebie przecinaja sie, to przedzial drugi
		/// zostaje zastapiony przez sume obu przedzialow, a przedzial
		/// pierwszy usuniety z przegladania. W przeciwnym wypadku 
		/// przedzial drugi staje sie przedzialem pierwszym i zostaje nastepnie
		/// porownany z kolejnym przedzialem. Ostatecznie nastepuje przerzucenie
		/// przedzialow usuwajac nulle
		/// </remarks>
		/// 
		/// <param name="przedzialy">
		/// Przedzialy które beda scalone
		/// </param>
		public static PrzedzialCzasu[] Scal(PrzedzialCzasu[] przedzialy) {
			return Scal(przedzialy, false);
		}

		/// <summary>
		/// Scala przedzialy czasu w taki sposob, ze podzbiory przedzialy
		/// które przecinaja sie ze soba zostana zastapione jednym przedzialem
		/// bedacym ich suma
		/// </summary>
		/// <remarks>
		/// W tabeli posortowanej wg DataOd, przegladany jest para 
		/// przedzialow sasiadujacych ze soba, jeżeli dwa przedzialy
		/// znajdujace sie kolo siebie przecinaja sie, to przedzial drugi
		/// zostaje zastapiony przez sume obu przedzialow, a przedzial
		/// pierwszy usuniety z przegladania. W przeciwnym wypadku 
		/// przedzial drugi staje sie przedzialem pierwszym i zostaje nastepnie
		/// porownany z kolejnym przedzialem. Ostatecznie nastepuje przerzucenie
		/// przedzialow usuwajac nulle
		/// </remarks>
		/// 
		/// <param name="przedzialy">
		/// Przedzialy które beda scalone
		/// </param>
		/// <param name="scalDniObok">
		/// Flaga mowiaca czy scalac dni obok w ramach podanej grupy (np z daty od 2012-01-01 do 2012-01-01 oraz 2012-01-02 do 2012-01-03)
		/// </param>
		public static PrzedzialCzasu[] Scal(PrzedzialCzasu[] przedzialy, bool scalDniObok) {
			// Sorts the caller's array in place and later overwrites its entries. A null array or
			// a null element throws. Empty input returns an empty array.
			Array.Sort(przedzialy, (p1, p2) => p1.dataOdWew.CompareTo(p2.dataOdWew));

			// i always points at a non-null interval, which absorbs every later one it touches, so
			// a merged interval keeps growing in place. For example, 01-01..01-05, 01-03..01-10
			// and 01-12..01-15 give 01-01..01-10 and 01-12..01-15.
			for(int i = 0, j = i + 1; j < przedzialy.Length; j++) {
				PrzedzialCzasu przedzial1 = przedzialy[i];
				PrzedzialCzasu przedzial2 = przedzialy[j];
				if(przedzial2 != null) {
					if(przedzial1.PrzecinaSieZ(przedzial2)) {
						przedzialy[i] = przedzial1.Suma(przedzial2);
						przedzialy[j] = null;
					}
					else if(scalDniObok && przedzial1.PrzecinaSieZLubDzienObok(przedzial2)) {
						przedzialy[i] = przedzial1.SumaDzienObok(przedzial2);
						przedzialy[j] = null;
					}
					else {
						i = j;
					}
				}
			}

			List<PrzedzialCzasu> przedzialyList = new List<PrzedzialCzasu>();
			foreach(PrzedzialCzasu przedzial in przedzialy) {
				if(przedzial != null) {
					przedzialyList.Add(przedzial);
				}
			}
			przedzialy = przedzialyList.ToArray();

			return przedzialy;
		}


		/// <summary>
		/// Wylicza labirynt odjmujac podane przedzialy czasu
		/// w pierwszej tabeli od wszystkich elementow w drugiej tabeli
		/// </summary>
		/// 
		/// <param name="odjemna">Przedzialy czasui od których beda odejmowane przedzialy w odjemnik</param>
		/// <param name="odjemnik">Przedzialy czasu które beda odejmowane</param>
		public static PrzedzialCzasu[] Roznica(PrzedzialCzasu[] odjemna, PrzedzialCzasu[] odjemnik) {
			List<PrzedzialCzasu> wynikList = new List<PrzedzialCzasu>();

			// Merging first makes the minuend pieces disjoint, so their per-piece results can be
			// concatenated without overlap.
			odjemna = Scal(odjemna);
			odjemnik = Scal(odjemnik);
			for(int i = 0; i < odjemna.Length; i++) {
				PrzedzialCzasu[] wyniki = odjemna[i].Roznica(odjemnik);
				wynikList.AddRange(wyniki);
			}

			return wynikList.ToArray();
		}

		/// <summary>
		/// Wylicza labirynt odjmujac podane przedzialy czasu
		/// w pierwszej tabeli od wszystkich elementow w drugiej tabeli
		/// </summary>
		/// <remarks>
		/// Zwraca labirynt w ktorym elementy nie przylegaja brzegami dni do siebie tj.
		/// === 2012-01-01 00:00 === 2012-01-02 00:00 === 2012-01-03 00:00 === 2012-01-04 00:00 === =========
		/// ^                   |                  ^                                     |                   ^
		/// |                   |                  |                                     |                   |
		///   - 2012-01-01 00:00                    - 2012-01-02 23:59                    - 2012-01-03 00:00
		/// zwroci
		/// === 2012-01-01 00:00 === === 2012-01-02 00:00 === === 2012-01-03 00:00 === 2012-01-04 00:00 === =========
		/// ^                              ^                                  ^                   ^                   ^
		/// |                              |                                  |                   |                   |
		///   - 2012-01-01 00:00               - 2012-01-01 23:59                - 2012-01-02 23:59    - 2012-01-03 00:00
		/// </remarks>
		/// 
		/// <param name="odjemna">Przedzialy czasui od których beda odejmowane przedzialy w odjemnik</param>
		/// <param name="odjemnik">Przedzialy czasu które beda odejmowane</param>
		public static PrzedzialCzasu[] RoznicaBezBrzeguDni(PrzedzialCzasu[] odjemna, PrzedzialCzasu[] odjemnik) {
			List<PrzedzialCzasu> wynikList = new List<PrzedzialCzasu>();

			odjemna = Scal(odjemna);
			odjemnik = Scal(odjemnik);
			for(int i = 0; i < odjemna.Length; i++) {
				PrzedzialCzasu[] wyniki = odjemna[i].RoznicaBezBrzeguDni(odjemnik);
				wynikList.AddRange(wyniki);
			}

			return wynikList.ToArray();
		}

		/// <summary>
		/// Wylicza tabele (jako labirynt) przedzialow jezeli goal1 jest odejmowany od goal2
		/// </summary>
		public PrzedzialCzasu[] Roznica(PrzedzialCzasu przedzial) {
			if(przedzial == null) {
				return new PrzedzialCzasu[] { this };
			}

			PrzedzialCzasu przedzialMniejszy;
			PrzedzialCzasu przedzialWiekszy;
			// The complement pieces are closed, so the subtracted interval's own end points stay
			// in the result. For example, 01-01..01-10 minus 01-03..01-05 gives 01-01..01-03 and
			// 01-05..01-10.
			przedzial.Odwrotnosc(out przedzialMniejszy, out przedzialWiekszy);

			List<PrzedzialCzasu> przedzialyWynikowe = new List<PrzedzialCzasu>();
			if(przedzialMniejszy != null && przedzialMniejszy.PrzecinaSieZ(this)) {
				PrzedzialCzasu przedzial1 = CzescWspolna(przedzialMniejszy);
				// Drops single-point leftovers, so subtracting an identical interval returns an
				// empty array. Subtracting an interval open on both sides also leaves nothing.
				if(przedzial1.dataOdWew != przedzial1.dataDoWew) {
					przedzialyWynikowe.Add(przedzial1);
				}
			}
			if(przedzialWiekszy != null && przedzialWiekszy.PrzecinaSieZ(this)) {
				PrzedzialCzasu przedzial2 = CzescWspolna(przedzialWiekszy);
				if(przedzial2.dataOdWew != przedzial2.dataDoWew) {
					przedzialyWynikowe.Add(przedzial2);
				}
			}

			return przedzialyWynikowe.ToArray();
		}


		/// <summary>
		/// Wylicza tabele (jako labirynt) przedzialow jezeli goal1 jest odejmowany od goal2
		/// </summary>
		public PrzedzialCzasu[] Roznica(PrzedzialCzasu[] przedzialy) {
			if(przedzialy == null || przedzialy.Length == 0) {
				return Roznica((PrzedzialCzasu)null);	//to jest po to aby dodac ten przedzial do tabeli
			}
			else if(przedzialy.Length == 1) {
				return Roznica(przedzialy[0]);
			}

			// This also sorts the caller's array. The sweep below relies on the subtrahends being
			// sorted and disjoint.
			przedzialy = Scal(przedzialy);
			List<PrzedzialCzasu> przedzialyWynikowe = new List<PrzedzialCzasu>();
			// Holds the right part of this interval that is still to be processed.
			PrzedzialCzasu przedzialGoal2 = this;

			foreach(PrzedzialCzasu przedzialeGoal1Obj in przedzialy) {
				if(przedzialGoal2.PrzecinaSieZ(przedzialeGoal1Obj)) {
					PrzedzialCzasu[] przedzialyWewnetrzne = przedzialGoal2.Roznica(przedzialeGoal1Obj);
					// With two pieces, the left one lies before every later subtrahend and is
					// final.
					if(przedzialyWewnetrzne.Length == 2) {
						przedzialyWynikowe.Add(przedzialyWewnetrzne[0]);
						przedzialGoal2 = przedzialyWewnetrzne[1];
					}
					else if(przedzialyWewnetrzne.Length == 1) {
						przedzialGoal2 = przedzialyWewnetrzne[0];
					}
					else {
						// An empty result means the rest is fully covered.
						przedzialGoal2 = null;
						break;
					}
				}
				else {
					// In sorted order, no later subtrahend can reach the remainder.
					if(przedzialGoal2.dataDoWew < przedzialeGoal1Obj.dataOdWew) {
						break;
					}
				}
			}

			if(przedzialGoal2 != null) {
				przedzialyWynikowe.Add(przedzialGoal2);
			}

			return przedzialyWynikowe.ToArray();
		}

		/// <summary>
		/// Wylicza labirynt odjmujac podany przedzialy czasu od tego elementu
		/// </summary>
		/// <remarks>
		/// Zwraca labirynt w ktorym elementy nie przylegaja brzegami dni do siebie tj.
		/// === 2012-01-01 00:00 === 2012-01-02 00:00 === 2012-01-03 00:00 === 2012-01-04 00:00 === =========
		/// ^                   |                  ^                                     |                   ^
		/// |                   |                  |                                     |                   |
		///   - 2012-01-01 00:00                    - 2012-01-02 23:59                    - 2012-01-03 00:00
		/// zwroci
		/// === 2012-01-01 00:00 === === 2012-01-02 00:00 === === 2012-01-03 00:00 === 2012-01-04 00:00 === =========
		/// ^                              ^                                  ^                   ^                   ^
		/// |                              |                                  |                   |                   |
		///   - 2012-01-01 00:00               - 2012-01-01 23:59                - 2012-01-02 23:59    - 2012-01-03 00:00
		/// </remarks>
		/// 
		/// <param name="przedzial">Przedzial ktory bedzie odejmowany od tego przedzialu</param>
		/// <returns>Wynik operacji - przedzialy w labiryncie nie przylegaja do</returns>
		public PrzedzialCzasu[] RoznicaBezBrzeguDni(PrzedzialCzasu przedzial) {
			if(przedzial == null) {
				return new PrzedzialCzasu[] { this };
			}

			List<PrzedzialCzasu> przedzialyWynikowe = new List<PrzedzialCzasu>();

			PrzedzialCzasu przedzialMniejszy;
			PrzedzialCzasu przedzialWiekszy;
			// DataDo.Value below is safe, because Odwrotnosc builds this piece only when the
			// subtracted start exists. The one-day shifts keep the result a day clear of the
			// subtracted interval. For example, 01-01..01-10 minus 01-03..01-05 gives 01-01..01-02
			// and 01-06..01-10.
			przedzial.Odwrotnosc(out przedzialMniejszy, out przedzialWiekszy);


			if(przedzialMniejszy != null) {
				przedzialMniejszy = new PrzedzialCzasu(przedzialMniejszy.DataOd, przedzialMniejszy.DataDo.Value.AddDays(-1));	//poniewaz moze to prowadzic do przekroczenia przez daty graniczne i obliczeb na datach granicznych ale juz wyjechanych ponad zakres
				if(przedzialMniejszy.PrzecinaSieZ(this)) {
					PrzedzialCzasu wspolnyCzesc = CzescWspolna(przedzialMniejszy);
					if(wspolnyCzesc != null) {
						if(wspolnyCzesc.dataOdWew != wspolnyCzesc.dataDoWew || (wspolnyCzesc.dataOdWew == wspolnyCzesc.dataDoWew)) {
							przedzialyWynikowe.Add(wspolnyCzesc);
						}
					}
				}
			}
			if(przedzialWiekszy != null) {
				przedzialWiekszy = new PrzedzialCzasu(przedzialWiekszy.DataOd.Value.AddDays(1), przedzialWiekszy.DataDo);	//poniewaz moze to prowadzic do przekroczenia przez daty graniczne i obliczeb na datach granicznych ale juz wyjechanych ponad zakres
				if(przedzialWiekszy.PrzecinaSieZ(this)) {
					PrzedzialCzasu wspolnyCzesc = CzescWspolna(przedzialWiekszy);
					if(wspolnyCzesc != null) {
						if(wspolnyCzesc.dataOdWew != wspolnyCzesc.dataDoWew || (wspolnyCzesc.dataOdWew == wspolnyCzesc.dataDoWew)) {
							przedzialyWynikowe.Add(wspolnyCzesc);
						}
					}
				}
			}

			return przedzialyWynikowe.ToArray();
		}


		/// <summary>
		/// Wylicza labirynt odjmujac podany przedzialy czasu od tego elementu
		/// </summary>
		/// <remarks>
		/// Zwraca labirynt w ktorym elementy nie przylegaja brzegami dni do siebie tj.
		/// === 2012-01-01 00:00 === 2012-01-02 00:00 === 2012-01-03 00:00 === 2012-01-04 00:00 === =========
		/// ^                   |                  ^                                     |                   ^
		/// |                   |                  |                                     |                   |
		///   - 2012-01-01 00:00                    - 2012-01-02 23:59                    - 2012-01-03 00:00
		/// zwroci
		/// === 2012-01-01 00:00 === === 2012-01-02 00:00 === === 2012-01-03 00:00 === 2012-01-04 00:00 === =========
		/// ^                              ^                                  ^                   ^                   ^
		/// |                              |                                  |                   |                   |
		///   - 2012-01-01 00:00               - 2012-01-01 23:59                - 2012-01-02 23:59    - 2012-01-03 00:00
		/// </remarks>
		public PrzedzialCzasu[] RoznicaBezBrzeguDni(PrzedzialCzasu[] przedzialy) {
			if(przedzialy == null || przedzialy.Length == 0) {
				return RoznicaBezBrzeguDni((PrzedzialCzasu)null);	//to jest po to aby dodac ten przedzial do tabeli
			}
			else if(przedzialy.Length == 1) {
				return RoznicaBezBrzeguDni(przedzialy[0]);
			}

			przedzialy = Scal(przedzialy);
			List<PrzedzialCzasu> przedzialyWynikowe = new List<PrzedzialCzasu>();
			PrzedzialCzasu przedzialGoal2 = this;

			foreach(PrzedzialCzasu przedzialeGoal1Obj in przedzialy) {
				if(przedzialGoal2.PrzecinaSieZ(przedzialeGoal1Obj)) {
					PrzedzialCzasu[] przedzialyWewnetrzne = przedzialGoal2.RoznicaBezBrzeguDni(przedzialeGoal1Obj);
					if(przedzialyWewnetrzne.Length == 2) {
						przedzialyWynikowe.Add(przedzialyWewnetrzne[0]);
						przedzialGoal2 = przedzialyWewnetrzne[1];
					}
					else if(przedzialyWewnetrzne.Length == 1) {
						przedzialGoal2 = przedzialyWewnetrzne[0];
					}
					else {
						przedzialGoal2 = null;
						break;
					}
				}
				else {
					if(przedzialGoal2.dataDoWew < przedzialeGoal1Obj.dataOdWew) {
						break;
					}
				}
			}

			if(przedzialGoal2 != null) {
				przedzialyWynikowe.Add(przedzialGoal2);
			}

			return przedzialyWynikowe.ToArray();
		}

		public void Odwrotnosc(out PrzedzialCzasu przedzialMniejszy, out PrzedzialCzasu przedzialWiekszy) {
			przedzialMniejszy = przedzialWiekszy = null;
			if(DataOd.HasValue) {
				DateTime? dazwRowne = null;
				przedzialMniejszy = new PrzedzialCzasu(dazwRowne, DataOd);
			}
			if(DataDo.HasValue) {
				DateTime? dazwRowne = null;
				przedzialWiekszy = new PrzedzialCzasu(DataDo, dazwRowne);
			}
		}

		/// <summary>
		/// Compares the raw fields, so an open end equals another open end. GetHashCode maps both
		/// to null, which keeps equal objects hashed alike.
		/// </summary>
		public override bool Equals(object obj) {
			PrzedzialCzasu ext = obj as PrzedzialCzasu;
			return (ext != null) && ext.dataOdWew.Equals(dataOdWew) && ext.dataDoWew.Equals(dataDoWew);
		}

		public override int GetHashCode() {
			return this.DataOd.GetHashCode() + this.DataDo.GetHashCode();
		}

		public override string ToString() {
			return ToString(null);
		}

		/// <summary>
		/// A null format uses the default DateTime format. When both ends are open the text is
		/// "nieograniczony".
		/// </summary>
		public string ToString(string formatDaty) {
			string retVal = null;
			if(DataOd.HasValue && DataDo.HasValue) {
				retVal = string.Format("od {0} do {1}", DataOd.Value.ToString(formatDaty), DataDo.Value.ToString(formatDaty));
			}
			else if(DataOd.HasValue) {
				retVal = string.Format("od {0}", DataOd.Value.ToString(formatDaty));
			}
			else if(DataDo.HasValue) {
				retVal = string.Format("do {0}", DataDo.Value.ToString(formatDaty));
			}
			else {
				retVal = "nieograniczony";
			}

			return retVal;
		}

		/// <summary>
		/// Swaps only when both ends are set. An open end needs no ordering because its sentinel
		/// already lies outside every real date.
		/// </summary>
		private void UstalKolejnoscDataOdDo() {
			if(DataOd.HasValue) {
				if(DataDo.HasValue && dataOdWew > dataDoWew) {
					DateTime temp = dataOdWew;
					dataOdWew = dataDoWew;
					dataDoWew = temp;
				}
			}
		}

		/// <summary>
		/// Goes through the constructor. The stored order is already correct, so the reorder
		/// changes nothing.
		/// </summary>
		public object Clone() {
			return new PrzedzialCzasu(this.DataOd, this.DataDo);
		}

		public PrzedzialCzasu ClonePrzedzial() {
			return new PrzedzialCzasu(this.DataOd, this.DataDo);
		}
	}
}
