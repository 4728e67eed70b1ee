/*
 * Abstract base for a column in a C1Report table row, built from two report fields: a value field
 * and a vertical line at the column's right edge. INT_DodajDoRaportu adds both fields to one
 * section, and INT_UstawPolozenie positions them. INT_PokazKolumne and INT_UkryjKolumne switch
 * visibility according to the line flags. Subclasses set the value in WypelnijWartosc. Most style
 * properties pass straight through to the value field only, and the line keeps its own style.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Report;
using System.Drawing;

namespace Infra.Formy
{
    public abstract class KolumnaRaportu
    {
        /// <summary>
        /// The right-hand line. INT_UstawPolozenie places its left edge at the column's right edge
        /// and gives it the full row height.
        /// </summary>
        protected Field liniaPionowa;
        /// <summary>
        /// The value field. It starts with Calculated set, and subclasses that write literal text
        /// turn Calculated off.
        /// </summary>
        protected Field poleWartosci;
        /// <summary>
        /// Null until the first INT_DodajDoRaportu call, after which it stops the fields being
        /// added again.
        /// </summary>
        protected C1Report raport;
        protected SectionTypeEnum sekcjaRaportu;
        /// <summary>
        /// Only stored. Neither INT_PokazKolumne nor INT_UkryjKolumne reads it.
        /// </summary>
        private Boolean widoczna;
        private String nazwaKolumny;
        private Boolean pokazLinieGdyNiewidoczna;
        private Boolean pokazLinie;
        protected System.Windows.Forms.ColumnStyle stylKolumny;
        /// <summary>
        /// Stays empty until INT_UstawPolozenie is called.
        /// </summary>
        protected RectangleF obszarKolumny = Rectangle.Empty;

        public KolumnaRaportu(string nazwaKolumny)
        {
            this.nazwaKolumny = nazwaKolumny;
            widoczna = true;
            pokazLinieGdyNiewidoczna = true;
            pokazLinie = true;

            //prawa krecha, po prawej na szerokość całej kolumny
            liniaPionowa = new Field
            {
                Anchor = AnchorEnum.All,
                Left = 0,
                Name = NazwaKolumny + "Linia",
                BorderStyle = BorderStyleEnum.Solid,
                LineSlant = LineSlantEnum.BackSlant
            };

            // The field names are taken from NazwaKolumny at construction, with the line getting a
            // "Linia" suffix: "Kwota" gives "KwotaLinia". Renaming the column later does not
            // rename either field.
            poleWartosci = new Field()
                               {
                                   CanGrow = true,
                                   CanShrink = true,
                                   Width = 0,
                                   Left = 0,
                                   Name = NazwaKolumny,
                                   Calculated = true,
                               };

            // The default layout style is Percent with a value of 1.
            stylKolumny = new System.Windows.Forms.ColumnStyle(SizeType.Percent, 1.00F);
        }

        public Boolean Widoczna
        {
            get
            {
                return widoczna;
            }
            set
            {
                widoczna = value;
            }
        }

        public String NazwaKolumny
        {
            get
            {
                return nazwaKolumny;
            }
            set
            {
                nazwaKolumny = value;
            }
        }

        /// <summary>
        /// Returns whatever text the constructor or the last WypelnijWartosc left in the value
        /// field.
        /// </summary>
        public String TrescKolumny
        {
            get
            {
                return poleWartosci.Text;
            }
        }

        public Boolean PokazLinieGdyNiewidoczna
        {
            get
            {
                return pokazLinieGdyNiewidoczna;
            }
            set
            {
                pokazLinieGdyNiewidoczna = value;
            }
        }

        /// <summary>
        /// The setter changes the line's visibility at once. PokazLinieGdyNiewidoczna, by contrast,
        /// only has an effect when INT_UkryjKolumne runs.
        /// </summary>
        public Boolean PokazLinie
        {
            get
            {
                return pokazLinie;
            }
            set
            {
                pokazLinie = value;
                liniaPionowa.Visible = value;
            }
        }

        public virtual System.Windows.Forms.ColumnStyle StylKolumny
        {
            get
            {
                return stylKolumny;
            }
            set
            {
                stylKolumny = value;
            }
        }

        /// <summary>
        /// This and the virtual properties that follow read and write the value field directly. The
        /// vertical line is never affected by them.
        /// </summary>
        public virtual Double MarginesGora
        {
            get
            {
                return poleWartosci.MarginTop;
            }
            set
            {
                poleWartosci.MarginTop = value;
            }
        }

        public virtual Double MarginesLewo
        {
            get
            {
                return poleWartosci.MarginLeft;
            }
            set
            {
                poleWartosci.MarginLeft = value;
            }
        }

        public virtual Double MarginesDol
        {
            get
            {
                return poleWartosci.MarginBottom;
            }
            set
            {
                poleWartosci.MarginBottom = value;
            }
        }

        public virtual Double MarginesPrawo
        {
            get
            {
                return poleWartosci.MarginRight;
            }
            set
            {
                poleWartosci.MarginRight = value;
            }
        }

        public virtual C1.Win.C1Report.Util.FontHolder Czcionka
        {
            get
            {
                return poleWartosci.Font;
            }
            set
            {
                poleWartosci.Font = value;
            }
        }

        public virtual Color KolorTla
        {
            get
            {
                return poleWartosci.BackColor;
            }
            set
            {
                poleWartosci.BackColor = value;
            }
        }

        public virtual Color KolorTekstu
        {
            get
            {
                return poleWartosci.ForeColor;
            }
            set
            {
                poleWartosci.ForeColor = value;
            }
        }

        public virtual FieldAlignEnum Wyrownanie
        {
            get
            {
                return poleWartosci.Align;
            }
            set
            {
                poleWartosci.Align = value;
            }
        }

        public virtual AnchorEnum Anchor
        {
            get
            {
                return poleWartosci.Anchor;
            }
            set
            {
                poleWartosci.Anchor = value;
            }
        }

        public virtual String Format
        {
            get
            {
                return poleWartosci.Format;
            }
            set
            {
                poleWartosci.Format = value;
            }
        }

        public virtual CheckBoxEnum CheckBox
        {
            get
            {
                return poleWartosci.CheckBox;
            }
            set
            {
                poleWartosci.CheckBox = value;
            }
        }

        public virtual BorderStyleEnum RamkaStyl
        {
            get
            {
                return poleWartosci.BorderStyle;
            }
            set
            {
                poleWartosci.BorderStyle = value;
            }
        }

        public virtual ForcePageBreakEnum WymusZlamanieStrony
        {
            get
            {
                return poleWartosci.ForcePageBreak;
            }
            set
            {
                poleWartosci.ForcePageBreak = value;
            }
        }

        public virtual Boolean KeepTogether
        {
            get
            {
                return poleWartosci.KeepTogether;
            }
            set
            {
                poleWartosci.KeepTogether = value;
            }
        }

        public virtual Boolean CanGrow
        {
            get
            {
                return poleWartosci.CanGrow;
            }
            set
            {
                poleWartosci.CanGrow = value;
            }
        }

        public virtual RectangleF ObszarKolumny
        {
            get
            {
                return obszarKolumny;
            }
        }

        public abstract void WypelnijWartosc(Object zrodloDanych);

        /// <summary>
        /// Only the first call has any effect. Later calls, even with another report or section,
        /// are ignored. The line is added before the value field.
        /// </summary>
        public virtual void INT_DodajDoRaportu(C1Report raport, SectionTypeEnum sekcja)
        {
            if (this.raport == null)
            {
                this.raport = raport;
                sekcjaRaportu = sekcja;
                //twórz wszystkie pola
                raport.Sections[sekcjaRaportu].Fields.Add(liniaPionowa);
                raport.Sections[sekcjaRaportu].Fields.Add(poleWartosci);
            }
        }

        /// <summary>
        /// The line is made visible only when PokazLinie is set. Otherwise its current visibility
        /// is left as it is.
        /// </summary>
        public virtual void INT_PokazKolumne()
        {
            if (pokazLinie)
            {
                liniaPionowa.Visible = true;
            }
            poleWartosci.Visible = true;
        }

        /// <summary>
        /// The line is hidden only when PokazLinieGdyNiewidoczna is false, so by default it stays
        /// visible while the value field is hidden.
        /// </summary>
        public virtual void INT_UkryjKolumne()
        {
            if (!pokazLinieGdyNiewidoczna)
            {
                liniaPionowa.Visible = false;
            }
            poleWartosci.Visible = false;
        }

        /// <summary>
        /// With left 10, width 50, top 0 and height 20, the line goes to Left 60 and the value
        /// field to Left 10 with Width 49. The one-unit gap keeps the text off the line, and both
        /// fields span Top 0 to height 20.
        /// </summary>
        public virtual void INT_UstawPolozenie(Double pozycjaOdLewej, Double szerokosc, Double pozycjaOdGory, Double wysokoscWiersza)
        {
            obszarKolumny = new RectangleF((float)pozycjaOdLewej, (float)pozycjaOdGory, (float)szerokosc, (float)wysokoscWiersza);
            liniaPionowa.Left = pozycjaOdLewej + szerokosc;
            poleWartosci.Left = pozycjaOdLewej;
            poleWartosci.Width = szerokosc - 1;
            liniaPionowa.Top = pozycjaOdGory;
            liniaPionowa.Height = wysokoscWiersza;
            poleWartosci.Top = pozycjaOdGory;
            poleWartosci.Height = wysokoscWiersza;
        }
    }
}
