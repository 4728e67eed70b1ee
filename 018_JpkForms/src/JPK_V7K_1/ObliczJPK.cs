/*
 * Computes derived values for a JPK_V7K document: per-row calculations for sales and purchase
 * rows, control totals for both registers, and the summary fields of the declaration. A caller
 * picks one step by name through the two-argument Oblicz, or runs the row steps and the
 * declaration step together through the one-argument overload. The row steps take an enumerable of
 * IObiektObliczany rows. The control and declaration steps take a single IObiektObliczany and
 * write results back with UstawWartoscObliczona. The declaration step is strictly ordered: each
 * total is written and then re-read with DajWartoscObowiazujaca before any later field that
 * depends on it is computed.
 */
using Jpk.Forms.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jpk.Forms.JPK_V7K_1
{
  /// <summary>
  /// Holds no fields and creates its row calculators inside each call, so one instance can be
  /// reused across documents.
  /// </summary>
  public class ObliczJPK : IObliczPlik
  {
    /// <summary>
    /// Runs sales rows, purchase rows, then the declaration, all on the same object; the two
    /// control-total steps are not in this sequence and must be requested by name. A form object
    /// that is not enumerable is skipped by both row steps and is processed only by the declaration
    /// step.
    /// </summary>
    public void Oblicz(object obiektJPK)
    {
      this.Oblicz(obiektJPK, "SprzedazWiersz");
      this.Oblicz(obiektJPK, "ZakupWiersz");
      this.Oblicz(obiektJPK, "Deklaracja");
    }

    /// <summary>
    /// Matches the exact, case-sensitive step name; any other string, null included, falls to the
    /// default branch and throws ArgumentException naming the parameter.
    /// </summary>
    public void Oblicz(object obiektJPK, string parametr)
    {
      switch (parametr)
      {
        case "SprzedazWiersz":
          this.ObliczSprzedazWiersz(obiektJPK);
          break;
        case "SprzedazCtrl":
          this.ObliczSprzedazCtrl(obiektJPK);
          break;
        case "ZakupWiersz":
          this.ObliczZakupWiersz(obiektJPK);
          break;
        case "ZakupCtrl":
          this.ObliczZakupCtrl(obiektJPK);
          break;
        case "Deklaracja":
          this.ObliczDeklaracja(obiektJPK);
          break;
        default:
          throw new ArgumentException("Nieznana wartosc parametru: " + parametr, nameof(parametr));
      }
    }

    /// <summary>
    /// Requires obiektJPK to implement IObiektObliczany and its DaneDodatkowe to be a JPK or null;
    /// a null JPK, register or row array leaves both totals at zero, and those zeros are still
    /// written.
    /// </summary>
    private void ObliczSprzedazCtrl(object obiektJPK)
    {
      IObiektObliczany obiektObliczany = obiektJPK as IObiektObliczany;
      JPK dane = (JPK)obiektObliczany.DaneDodatkowe;
      int valiczbaWierszySprzedazy = 0;
      decimal valpodatekNalezny = 0;
      if (dane?.Ewidencja?.SprzedazWiersz != null)
      {
        // Rows whose TypDokumentu is specified as FP are left out of the tax sum, while rows with
        // no type are kept. Each row adds its listed K_ fields and subtracts K_35 and K_36,
        // treating unspecified fields as zero: K_16=23 with K_36=3 contributes 20.
        var list = dane.Ewidencja.SprzedazWiersz.Where(s =>
          !s.TypDokumentuSpecified || s.TypDokumentu != TDowoduSprzedazy.FP).Select(s =>
          (s.K_16Specified ? s.K_16 : 0M) +
          (s.K_18Specified ? s.K_18 : 0M) +
          (s.K_20Specified ? s.K_20 : 0M) +
          (s.K_24Specified ? s.K_24 : 0M) +
          (s.K_26Specified ? s.K_26 : 0M) +
          (s.K_28Specified ? s.K_28 : 0M) +
          (s.K_30Specified ? s.K_30 : 0M) +
          (s.K_32Specified ? s.K_32 : 0M) +
          (s.K_33Specified ? s.K_33 : 0M) +
          (s.K_34Specified ? s.K_34 : 0M) -
          (s.K_35Specified ? s.K_35 : 0M) -
          (s.K_36Specified ? s.K_36 : 0M));
        // The count uses the whole array, so FP rows are counted even though their amounts are
        // excluded from the sum.
        valiczbaWierszySprzedazy = dane.Ewidencja.SprzedazWiersz.Length;
        valpodatekNalezny = list.Sum();
      }
      obiektObliczany.UstawWartoscObliczona("LiczbaWierszySprzedazy", valiczbaWierszySprzedazy);
      obiektObliczany.UstawWartoscObliczona("PodatekNalezny", valpodatekNalezny);
    }

    /// <summary>
    /// Reuses one SprzedazWierszOblicz for every row in enumeration order; input that is not an
    /// IEnumerable&lt;IObiektObliczany&gt; is skipped without error.
    /// </summary>
    private void ObliczSprzedazWiersz(object obiektJPK)
    {
      IEnumerable<IObiektObliczany> wiersze = obiektJPK as IEnumerable<IObiektObliczany>;
      if (wiersze != null)
      {
        SprzedazWierszOblicz oblicz = new SprzedazWierszOblicz();
        foreach (IObiektObliczany wiersz in wiersze)
          oblicz.Oblicz(wiersz);
      }
    }

    /// <summary>
    /// Same preconditions and zero defaults as the sales control step; the locals, despite their
    /// sales names, carry the purchase row count and the sum written as PodatekNaliczony.
    /// </summary>
    private void ObliczZakupCtrl(object obiektJPK)
    {
      IObiektObliczany obiektObliczany = obiektJPK as IObiektObliczany;
      JPK dane = (JPK)obiektObliczany.DaneDodatkowe;
      int valiczbaWierszySprzedazy = 0;
      decimal valpodatekNalezny = 0;
      if (dane?.Ewidencja?.ZakupWiersz != null)
      {

        // Adds K_41 and K_43 through K_47 per row, with unspecified fields as zero; K_40 and K_42
        // are not part of the sum, and no row is filtered out.
        var list = dane.Ewidencja.ZakupWiersz.Select(z =>
           (z.K_41Specified ? z.K_41 : 0M) +
           (z.K_43Specified ? z.K_43 : 0M) +
           (z.K_44Specified ? z.K_44 : 0M) +
           (z.K_45Specified ? z.K_45 : 0M) +
           (z.K_46Specified ? z.K_46 : 0M) +
           (z.K_47Specified ? z.K_47 : 0M));
        // The query is deferred, so Count and Sum each enumerate the array; the count always
        // equals the array length.
        valiczbaWierszySprzedazy = list.Count();
        valpodatekNalezny = list.Sum();
      }
      obiektObliczany.UstawWartoscObliczona("LiczbaWierszyZakupow", valiczbaWierszySprzedazy);
      obiektObliczany.UstawWartoscObliczona("PodatekNaliczony", valpodatekNalezny);
    }

    /// <summary>
    /// Mirrors the sales row step, using one ZakupWierszOblicz for every purchase row.
    /// </summary>
    private void ObliczZakupWiersz(object obiektJPK)
    {
      IEnumerable<IObiektObliczany> wiersze = obiektJPK as IEnumerable<IObiektObliczany>;
      if (wiersze != null)
      {
        ZakupWierszOblicz oblicz = new ZakupWierszOblicz();
        foreach (IObiektObliczany wiersz in wiersze)
          oblicz.Oblicz(wiersz);
      }
    }

    /// <summary>
    /// Requires an IObiektObliczany whose P_ values are boxed decimals or null, since each is cast
    /// to decimal?; every computed field is written and then re-read, so later formulas use the
    /// value the object reports rather than the local result.
    /// </summary>
    private void ObliczDeklaracja(object obiektJPK)
    {
      IObiektObliczany iObiektObliczany = obiektJPK as IObiektObliczany;
      JPK dane = (JPK)iObiektObliczany.DaneDodatkowe;
      decimal? P_10 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_10");
      decimal? P_11 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_11");
      decimal? P_12 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_12");
      decimal? P_13 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_13");
      decimal? P_14 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_14");
      decimal? P_15 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_15");
      decimal? P_16 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_16");
      decimal? P_17 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_17");
      decimal? P_18 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_18");
      decimal? P_19 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_19");
      decimal? P_20 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_20");
      decimal? P_21 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_21");
      decimal? P_22 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_22");
      decimal? P_23 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_23");
      decimal? P_24 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_24");
      decimal? P_25 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_25");
      decimal? P_26 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_26");
      decimal? P_27 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_27");
      decimal? P_28 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_28");
      decimal? P_29 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_29");
      decimal? P_30 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_30");
      decimal? P_31 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_31");
      decimal? P_32 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_32");
      decimal? P_33 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_33");
      decimal? P_34 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_34");
      decimal? P_35 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_35");
      decimal? P_36 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_36");
      // P_37 stays null when all of its inputs are null, so an empty declaration writes null
      // rather than zero.
      decimal? P_37 = new decimal?();
      if (P_10.HasValue || P_11.HasValue || P_13.HasValue || P_15.HasValue || P_17.HasValue || P_19.HasValue || P_21.HasValue || P_22.HasValue || P_23.HasValue || P_25.HasValue || P_27.HasValue || P_29.HasValue || P_31.HasValue)
        P_37 = new decimal?(P_10.GetValueOrDefault() + P_11.GetValueOrDefault() + P_13.GetValueOrDefault() + P_15.GetValueOrDefault() + P_17.GetValueOrDefault() + P_19.GetValueOrDefault() + P_21.GetValueOrDefault() + P_22.GetValueOrDefault() + P_23.GetValueOrDefault() + P_25.GetValueOrDefault() + P_27.GetValueOrDefault() + P_29.GetValueOrDefault() + P_31.GetValueOrDefault());
      iObiektObliczany.UstawWartoscObliczona("P_37", P_37);
      P_37 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_37");
      // Unlike P_37 and P_48, P_38 starts at 0, so zero is written when none of its inputs are
      // present. Example: P_16=230 and P_35=30 give 200.
      decimal? P_38 = new decimal?(0M);
      if (P_16.HasValue || P_18.HasValue || P_20.HasValue || P_24.HasValue || P_26.HasValue || P_28.HasValue || P_30.HasValue || P_32.HasValue || P_33.HasValue || P_34.HasValue || P_35.HasValue || P_36.HasValue)
        P_38 = new decimal?(P_16.GetValueOrDefault() + P_18.GetValueOrDefault() + P_20.GetValueOrDefault() + P_24.GetValueOrDefault() + P_26.GetValueOrDefault() + P_28.GetValueOrDefault() + P_30.GetValueOrDefault() + P_32.GetValueOrDefault() + P_33.GetValueOrDefault() + P_34.GetValueOrDefault() - P_35.GetValueOrDefault() - P_36.GetValueOrDefault());
      iObiektObliczany.UstawWartoscObliczona("P_38", P_38);
      P_38 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_38");
      decimal? P_39 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_39");
      decimal? P_40 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_40");
      decimal? P_41 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_41");
      decimal? P_42 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_42");
      decimal? P_43 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_43");
      decimal? P_44 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_44");
      decimal? P_45 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_45");
      decimal? P_46 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_46");
      decimal? P_47 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_47");
      // P_48 adds P_39, P_41 and P_43 through P_47, and stays null when all of them are absent.
      decimal? P_48 = new decimal?();
      if (P_39.HasValue || P_41.HasValue || P_43.HasValue || P_44.HasValue || P_45.HasValue || P_46.HasValue || P_47.HasValue)
        P_48 = new decimal?(P_39.GetValueOrDefault() + P_41.GetValueOrDefault() + P_43.GetValueOrDefault() + P_44.GetValueOrDefault() + P_45.GetValueOrDefault() + P_46.GetValueOrDefault() + P_47.GetValueOrDefault());
      iObiektObliczany.UstawWartoscObliczona("P_48", P_48);
      P_48 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_48");
      decimal? P_49 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_49");
      // P_49 is capped at the excess of P_38 over P_48, floored at zero, and is written back only
      // when it exceeds that cap. Example: P_38=200, P_48=150 and P_49=80 give a cap of 50, so
      // P_49 becomes 50; an entered P_49 of 30 would stay as it is.
      if (P_49.HasValue || P_38.HasValue || P_48.HasValue)
      {
        decimal maksP_49 = Math.Max(0M, P_38.GetValueOrDefault() - P_48.GetValueOrDefault());
        if (P_49.GetValueOrDefault() > maksP_49)
        {
          P_49 = new decimal?(maksP_49);
          iObiektObliczany.UstawWartoscObliczona("P_49", P_49);
          P_49 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_49");
        }
      }
      decimal? P_50 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_50");
      // P_50 is capped the same way by what remains after P_49; continuing the example, the cap is
      // 200-150-50=0, so an entered P_50 of 10 becomes 0.
      if (P_50.HasValue || P_38.HasValue || P_48.HasValue || P_49.HasValue)
      {
        decimal maksP_50 = Math.Max(0M, P_38.GetValueOrDefault() - P_48.GetValueOrDefault() - P_49.GetValueOrDefault());
        if (P_50.GetValueOrDefault() > maksP_50)
        {
          P_50 = new decimal?(maksP_50);
          iObiektObliczany.UstawWartoscObliczona("P_50", P_50);
          P_50 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_50");
        }
      }
      decimal? P_51 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_51");
      // P_51 is P_38 less P_48, P_49 and P_50 when P_38 exceeds P_48, and 0 otherwise; in the
      // example it is 200-150-50-0=0. When P_51, P_38 and P_48 are all null, nothing is written.
      if (P_51.HasValue || P_38.HasValue || P_48.HasValue)
      {
        if (P_38.GetValueOrDefault() - P_48.GetValueOrDefault() > 0M)
        {
          P_51 = new decimal?(P_38.GetValueOrDefault() - P_48.GetValueOrDefault() - P_49.GetValueOrDefault() - P_50.GetValueOrDefault());
          iObiektObliczany.UstawWartoscObliczona("P_51", P_51);
          P_51 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_51");
        }
        else
        {
          P_51 = 0M;
          iObiektObliczany.UstawWartoscObliczona("P_51", P_51);
          P_51 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_51");
        }
      }
      decimal? P_52 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_52");
      decimal? P_53 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_53");
      // P_53 is the excess of P_48 over P_38 plus P_52, or 0 when P_38 is larger; when the two are
      // equal it equals P_52. Example: P_48=250, P_38=200 and P_52=10 give 60.
      if (P_53.HasValue || P_48.HasValue || P_38.HasValue)
      {
        if (P_48.GetValueOrDefault() - P_38.GetValueOrDefault() >= 0M)
        {
          P_53 = new decimal?(P_48.GetValueOrDefault() - P_38.GetValueOrDefault() + P_52.GetValueOrDefault());
        }
        else
        {
          P_53 = 0M;
        }
        iObiektObliczany.UstawWartoscObliczona("P_53", P_53);
        P_53 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_53");
      }
      decimal? P_54 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_54");
      // P_62 is P_53 less P_54, floored at zero, and null when P_53 is null; it is written in
      // every case, so a null P_53 writes null. Example: P_53=60 and P_54=20 give 40.
      decimal? P_62 = new decimal?();
      if (P_53.HasValue)
        P_62 = new decimal?(Math.Max(0M, P_53.GetValueOrDefault() - P_54.GetValueOrDefault()));
      iObiektObliczany.UstawWartoscObliczona("P_62", P_62);
      P_62 = (decimal?)iObiektObliczany.DajWartoscObowiazujaca("P_62");
    }
  }
}
