/*
 * Changes report geometry measured in twips. Orientation switches, width fitting and margin
 * changes each compare the printable width (page width minus left and right margins), or
 * Layout.Width, before and after the change, and pass the ratio as a horizontal factor to
 * SkalujRaport. SkalujRaport runs separate vertical, horizontal and font passes; each multiplies
 * field sizes, positions or fonts in the selected sections and recurses into subreports when
 * asked, with a per-pass dictionary so each report is changed once per pass. The delayed variants
 * create ObrotOpozniony or SkalowanieOpoznione objects that hook the report's StartReport and call
 * back into this instance; they are kept in dzialaniaOpoznionie.
 */
using C1.Win.C1Report;
using System.Collections.Generic;

namespace Infra.Formy
{
    public class SkalowanieRaportow : ISkalowanieRaportow
    {

        /// <summary>
        /// Toggles orientation: Portrait or Default becomes Landscape, and anything else becomes
        /// Portrait. Subreports are rotated too.
        /// </summary>
        public void ObrocRaport(C1Report raport)
        {
            if (raport.Layout.Orientation == OrientationEnum.Portrait
                || raport.Layout.Orientation == OrientationEnum.Default)
            {
                this.ObrocRaport(raport, OrientationEnum.Landscape);
            }
            else
            {
                this.ObrocRaport(raport, OrientationEnum.Portrait);
            }
        }

        public void ObrocRaport(C1Report raport, OrientationEnum orientacja)
        {
            this.ObrocRaport(raport, orientacja, true);
        }

        /// <summary>
        /// Only the width is compared, so heights stay as designed. For example, a printable width
        /// of 10800 before and 14400 after gives a factor of 14400/10800 ≈ 1.333. Every field's
        /// Left and Width then grow by that factor, in subreports too when obrocicPodraporty is
        /// set. If the width does not change, nothing is scaled.
        /// </summary>
        public void ObrocRaport(C1Report raport, OrientationEnum orientacja, bool obrocicPodraporty)
        {
            double przedSzerokosc = raport.Layout.PageSize.Width - raport.Layout.MarginLeft - raport.Layout.MarginRight;
            raport.Layout.Orientation = orientacja;
            double poSzerokosc = raport.Layout.PageSize.Width - raport.Layout.MarginLeft - raport.Layout.MarginRight;

            if (przedSzerokosc != poSzerokosc)
            {
                double wspolczynnik = poSzerokosc / przedSzerokosc;

                ParametrySkalowania parametry = new ParametrySkalowania();
                parametry.SkalowacPodraporty = obrocicPodraporty;
                parametry.SkalujWPoziomie = true;
                parametry.WspolczynnikSkalowaniaPoziom = wspolczynnik;

                this.SkalujRaport(raport, parametry);
            }
        }

        /// <summary>
        /// Same toggle as ObrocRaport, but only the target orientation is chosen now; the rotation
        /// itself happens when the report next starts.
        /// </summary>
        public void ObrocRaportZOpoznieniem(C1Report raport)
        {
            if (raport.Layout.Orientation == OrientationEnum.Portrait
                || raport.Layout.Orientation == OrientationEnum.Default)
            {
                this.ObrocRaportZOpoznieniem(raport, OrientationEnum.Landscape);
            }
            else
            {
                this.ObrocRaportZOpoznieniem(raport, OrientationEnum.Portrait);
            }
        }

        public void ObrocRaportZOpoznieniem(C1Report raport, OrientationEnum orientacja)
        {
            this.ObrocRaportZOpoznieniem(raport, orientacja, true);
        }

        /// <summary>
        /// Nothing changes yet. The created object subscribes to the report's StartReport in its
        /// constructor and rotates the report on its first start, creating further delayed
        /// rotations for subreports.
        /// </summary>
        public void ObrocRaportZOpoznieniem(C1Report raport, OrientationEnum orientacja, bool obrocicPodraporty)
        {
            //utworzenie klasy odpalającej zmianę rozmiaru na raporcie głównym
            ObrotOpozniony overallReportMgr = new ObrotOpozniony(raport, orientacja, obrocicPodraporty, this);
            //wpisanie obiektu 'overallReportMgr' na listę obiektów opóźnionej reakcji.
            dzialaniaOpoznionie.Add(overallReportMgr);
            
        }

        /// <summary>
        /// Scales horizontally so the report's design width matches the printable page width.
        /// SkalujWPoziomie also multiplies Layout.Width, so a Layout.Width of 9000 and a printable
        /// width of 10800 give factor 1.2 and a new Layout.Width of 10800. Subreports are included.
        /// </summary>
        public void DostusujSzerokoscDoStrony(C1Report raport)
        {
            double szerokoscRaportu = raport.Layout.Width;
            double szerokoscStrony = raport.Layout.PageSize.Width - raport.Layout.MarginLeft - raport.Layout.MarginRight;

            if (szerokoscRaportu != szerokoscStrony)
            {
                double wspolczynnik = szerokoscStrony/szerokoscRaportu;
                this.SkalujRaport(raport, new ParametrySkalowania
                {  
                    SkalowacPodraporty = true,
                    SkalujWPoziomie = true,
                    WspolczynnikSkalowaniaPoziom = wspolczynnik
                });
            }
        }

        /// <summary>
        /// Same as above, but the target is another report's Layout.Width. For example, 8000
        /// against a template of 10000 gives factor 1.25.
        /// </summary>
        public void DostusujSzerokoscDoRaportu(C1Report raport, C1Report raportWzorcowy)
        {
            double szerokoscRaportu = raport.Layout.Width;
            double szerokoscRaportuWzorcowego = raportWzorcowy.Layout.Width;

            if (szerokoscRaportu != szerokoscRaportuWzorcowego)
            {
                double wspolczynnik = szerokoscRaportuWzorcowego / szerokoscRaportu;
                this.SkalujRaport(raport, new ParametrySkalowania
                {  
                    SkalowacPodraporty = true,
                    SkalujWPoziomie = true,
                    WspolczynnikSkalowaniaPoziom = wspolczynnik
                });
            }
        }

        /// <summary>
        /// Metoda minimalizuje marginesy, ustawiajac wartosci na najmniejsze dozwolone przez urzadzenie.
        /// </summary>
        public void MinimalizujMarginesy(C1Report raport)
        {
            this.MinimalizujMarginesy(raport, 0d);
        }

        /// <summary>
        /// Metoda minimalizuje marginesy, ustawiajac wartosci na najmniejsze dozwolone przez urzadzenie lub parametr, 
        /// jesli urzadzenie ustawilo mniejsza wartosc
        /// </summary>
        public void MinimalizujMarginesy(C1Report raport, double mininalnyMarginesTwip)
        {
            this.MinimalizujMarginesy(raport, mininalnyMarginesTwip, mininalnyMarginesTwip, mininalnyMarginesTwip, mininalnyMarginesTwip);
        }

        /// <summary>
        /// Metoda minimalizuje marginesy, ustawiajac wartosci na najmniejsze dozwolone przez urzadzenie lub parametr, 
        /// jesli urzadzenie ustawilo mniejsza wartosc
        /// </summary>
        public void MinimalizujMarginesy(C1Report raport, double mininalnyMarginesTwipGora, double mininalnyMarginesTwipDol, double mininalnyMarginesTwipLewo, double mininalnyMarginesTwipPrawo)
        {
            System.Drawing.Printing.PrinterSettings printerSettings = raport.Document.PrinterSettings;

            // HardMarginX and HardMarginY of the printer's default page settings are in hundredths
            // of an inch, so dividing by 100 and multiplying by 1440 gives twips. A value of 25
            // becomes 360 twips, and with a requested minimum of 500 the larger value, 500, wins.
            // Top and bottom both use HardMarginY; left and right both use HardMarginX.
            double twipGora = System.Math.Max(mininalnyMarginesTwipGora, InchesToTwips(printerSettings.DefaultPageSettings.HardMarginY / 100d));
            double twipDol = System.Math.Max(mininalnyMarginesTwipDol, InchesToTwips(printerSettings.DefaultPageSettings.HardMarginY / 100d));                    
            //ustawiamy pionowe zgodnie z tym co zwroci urzadzenie
            raport.Layout.MarginTop = twipGora;
            raport.Layout.MarginBottom = twipDol;
            
            double twipLewo = System.Math.Max(mininalnyMarginesTwipLewo, InchesToTwips(printerSettings.DefaultPageSettings.HardMarginX / 100d));
            double twipPrawo = System.Math.Max(mininalnyMarginesTwipPrawo, InchesToTwips(printerSettings.DefaultPageSettings.HardMarginX / 100d));

            // The printable width is read before and after the new left and right margins, and the
            // content is scaled horizontally by their ratio. For example, a page of 12240 with
            // margins of 1440 gives 9360, margins of 360 give 11520, and the factor is 11520/9360
            // ≈ 1.231. The vertical margins set above cause no scaling.
            double twipGoraFormu = raport.Layout.PageSize.Width - raport.Layout.MarginLeft - raport.Layout.MarginRight;
            raport.Layout.MarginLeft = twipLewo;
            raport.Layout.MarginRight = twipPrawo;
            double twipDolFormu = raport.Layout.PageSize.Width - raport.Layout.MarginLeft - raport.Layout.MarginRight;

            if (twipGoraFormu != twipDolFormu)
            {
                double wspolczynnik = twipDolFormu / twipGoraFormu;
                this.SkalujRaport(raport, new ParametrySkalowania
                {  
                    SkalowacPodraporty = true,
                    SkalujWPoziomie = true,
                    WspolczynnikSkalowaniaPoziom = wspolczynnik
                });
            }
        }

        /// <summary>
        /// The conversions use 1440 twips per inch and 25.4 mm per inch.
        /// </summary>
        public static double TwipsToInches(double twip)
        {
            return twip / 1440;
        }

        public static double InchesToTwips(double inch)
        {
            return inch * 1440;
        }

        public static double InchToMM(double inch)
        {
            return inch * 25.4;
        }

        public static double MmToInch(double mm)
        {
            return mm / 25.4;
        }


        /// <summary>
        /// Passes run in the order vertical, horizontal, font, each only when its flag is set. The
        /// visited dictionary is cleared before each pass, so a report marked done in one pass is
        /// still processed in the next. Within a pass it stops a subreport reached twice from being
        /// scaled twice. With no flag set, nothing changes.
        /// </summary>
        public void SkalujRaport(C1Report raport, ParametrySkalowania parametry)
        {
            Dictionary<C1Report, bool> przeskalowanePodraporty = new Dictionary<C1Report, bool>();

            if (parametry.SkalujWPionie)
            {
                przeskalowanePodraporty.Clear();
                this.SkalujWPionie(raport, parametry, przeskalowanePodraporty);
            }

            if (parametry.SkalujWPoziomie)
            {
                przeskalowanePodraporty.Clear();
                this.SkalujWPoziomie(raport, parametry, przeskalowanePodraporty);
            }

            if (parametry.SkalujCzcionke)
            {
                przeskalowanePodraporty.Clear();
                this.SkalujCzcionke(raport, parametry, przeskalowanePodraporty);
            }
        }

        /// <summary>
        /// Only the section filter and SkalowacPodraporty are used here; the scale factors are
        /// ignored.
        /// </summary>
        public void ZmienCzcionke(C1Report raport, ParametrySkalowania parametry, string nazwaCzcionki)
        {
            Dictionary<C1Report, bool> zmienionePodraporty = new Dictionary<C1Report, bool>();
            
            this.ZmienCzcionke(raport, parametry, nazwaCzcionki, zmienionePodraporty);
        }
        
        /// <summary>
        /// Metoda uruchamia skalowanie raportu z opuźnieniem.
        /// Zazwyczaj raport jest w tym czasie złym rozmiarze (np. inicjalization), co powoduje bledy - przekaloawywac dopiero podczas wyswietlania (np. StartReport).
        /// </summary>
        public void SkalujRaportZOpoznieniem(C1Report raport, ParametrySkalowania parametry)
        {
            //utworzenie klasy odpalającej zmianę rozmiaru na raporcie głównym
            SkalowanieOpoznione overallReportMgr = new SkalowanieOpoznione(raport, parametry, this);
            //wpisanie obiektu 'overallReportMgr' na listę obiektów opóźnionej reakcji.
            dzialaniaOpoznionie.Add(overallReportMgr);
        }

        #region Metode prywatne

        /// <summary>
        /// Multiplies each field's Top and Height by the vertical factor, so factor 0.5 turns Top
        /// 400 and Height 200 into 200 and 100. Sections outside SekcjeDoSkalowania are left
        /// untouched, including any subreports placed in them. Subreports are recursed into only
        /// when SkalowacPodraporty is set.
        /// </summary>
        private void SkalujWPionie(C1Report raport, ParametrySkalowania parametry, Dictionary<C1Report, bool> przeskalowanePodraporty)
        {
            if (!przeskalowanePodraporty.ContainsKey(raport))//pomijanie juz przeskalowanych raportow
            {
                przeskalowanePodraporty.Add(raport, true);
            
                //metoda jest rekurencyjna - trzeba przeskalowac tylko raz

                double wsp = parametry.WspolczynnikSkalowaniaPion;

                foreach (Section reportSection in raport.Sections)
                {
                    //jesli nie sekcje skalowane to niehc nie zmienia swojej zawwartosci
                    if (parametry.SekcjeDoSkalowania == null || System.Array.IndexOf(parametry.SekcjeDoSkalowania, reportSection.Type) >= 0)
                    {
                        foreach (Field reportField in reportSection.Fields)
                        {
                            reportField.Height *= wsp;
                            reportField.Top *= wsp;

                            if (reportField.Subreport != null && parametry.SkalowacPodraporty)
                            {
                                this.SkalujWPionie(reportField.Subreport, parametry, przeskalowanePodraporty);
                            }
                        }
                        // The section height takes the same factor, keeping it in proportion with
                        // its scaled fields.
                        reportSection.Height *= wsp;
                    }
                }
            }
        }

        /// <summary>
        /// Layout.Width is multiplied once per report even when SekcjeDoSkalowania excludes every
        /// section. Then each field's Left and Width in the selected sections are multiplied. Left
        /// is scaled from 0, so a field at Left 1000 with factor 1.2 moves to 1200.
        /// </summary>
        private void SkalujWPoziomie(C1Report raport, ParametrySkalowania parametry, Dictionary<C1Report, bool> przeskalowanePodraporty)
        {
            if (!przeskalowanePodraporty.ContainsKey(raport))//pomijanie juz przeskalowanych raportow
            {
                przeskalowanePodraporty.Add(raport, true);

                double wsp = parametry.WspolczynnikSkalowaniaPoziom;
                raport.Layout.Width *= wsp;

                foreach (Section reportSection in raport.Sections)
                {
                    //jesli nie sekcje skalowane to niehc nie zmienia swojej zawwartosci
                    if (parametry.SekcjeDoSkalowania == null || System.Array.IndexOf(parametry.SekcjeDoSkalowania, reportSection.Type) >= 0)
                    {
                        //algorytm zewnetrzny powinien sprawdzac czy raport mieści się na szerokosci strony

                        foreach (Field reportField in reportSection.Fields)
                        {
                            reportField.Width *= wsp;
                            reportField.Left *= wsp;

                            if (reportField.Subreport != null && parametry.SkalowacPodraporty)
                            {
                                this.SkalujWPoziomie(reportField.Subreport, parametry, przeskalowanePodraporty);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The factor is cast to float for font sizes. The report's default font and each field's
        /// font are multiplied, so 10 pt with factor 1.2 becomes 12 pt. Slanted line fields and
        /// subreport fields keep their font; a subreport is handled through recursion instead.
        /// </summary>
        private void SkalujCzcionke(C1Report raport, ParametrySkalowania parametry, Dictionary<C1Report, bool> przeskalowanePodraporty)
        {
            if (!przeskalowanePodraporty.ContainsKey(raport))//pomijanie juz przeskalowanych raportow
            {
                przeskalowanePodraporty.Add(raport, true);
            
                float wsp = (float)parametry.WspolczynnikSkalowaniaCzcionka;

                raport.Font.Size *= wsp;

                foreach (Section reportSection in raport.Sections)
                {
                    //jesli nie sekcje skalowane to niehc nie zmienia swojej zawwartosci
                    if (parametry.SekcjeDoSkalowania == null || System.Array.IndexOf(parametry.SekcjeDoSkalowania, reportSection.Type) >= 0)
                    {
                        foreach (Field reportField in reportSection.Fields)
                        {
                            if (reportField.LineSlant == LineSlantEnum.NoSlant && reportField.Subreport == null)
                            {
                                reportField.Font.Size *= wsp;
                            }
                            if (reportField.Subreport != null && parametry.SkalowacPodraporty)
                            {
                                this.SkalujCzcionke(reportField.Subreport, parametry, przeskalowanePodraporty);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Metoda ustawia nową czcionkę na zadnym (parametr) raporcie
        /// </summary>
        /// <param name="raport">raport</param>
        /// <param name="parametry">parametry skalowania</param>
        /// <param name="nazwaCzcionki">nazwa nowej czcionki</param>
        /// <param name="zmienionePodraporty">zmienione podrpaorty</param>
        private void ZmienCzcionke(C1Report raport, ParametrySkalowania parametry, string nazwaCzcionki, Dictionary<C1Report, bool> zmienionePodraporty)
        {
            // Builds a new font for each field with the requested family, keeping the size, the
            // unit and the bold, italic, strikeout and underline flags. Slanted line fields and
            // subreport fields are skipped, and each subreport is visited once through
            // zmienionePodraporty.
            if (!zmienionePodraporty.ContainsKey(raport))
            {
                zmienionePodraporty.Add(raport, true);

                foreach (Section reportSection in raport.Sections)
                {
                    //jesli nie sekcje skalowane to niehc nie zmienia swojej zawwartosci
                    if (parametry.SekcjeDoSkalowania == null || System.Array.IndexOf(parametry.SekcjeDoSkalowania, reportSection.Type) >= 0)
                    {
                        foreach (Field reportField in reportSection.Fields)
                        {
                            if (reportField.LineSlant == LineSlantEnum.NoSlant && reportField.Subreport == null)
                            {
                                System.Drawing.Font oldFont = (System.Drawing.Font)reportField.Font;
                                System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
                                if (oldFont.Bold) style |= System.Drawing.FontStyle.Bold;
                                if (oldFont.Italic) style |= System.Drawing.FontStyle.Italic;
                                if (oldFont.Strikeout) style |= System.Drawing.FontStyle.Strikeout;
                                if (oldFont.Underline) style |= System.Drawing.FontStyle.Underline;
                                System.Drawing.Font font = new System.Drawing.Font(nazwaCzcionki, oldFont.Size, style, oldFont.Unit);
                                reportField.Font = font;
                            }
                            if (reportField.Subreport != null && parametry.SkalowacPodraporty)
                            {
                                this.ZmienCzcionke(reportField.Subreport, parametry, nazwaCzcionki, zmienionePodraporty);
                            }
                        }
                    }

                }
            }                        
        }


        #endregion

        #region pola prywatne
        //lista obiektow opoznionych dzialan
        List<object> dzialaniaOpoznionie = new List<object>();
        #endregion
    }
}
