/*
 * Builds a printable financial statement from a FinancialStatementData object and shows it in a
 * modal print preview, using the report definition that InitializeComponent loads from resources.
 * ShowReport stores the data, calls FillReport to write the header, company and address fields and
 * to bind each subreport's recordset, optionally adds a tiled watermark image, tries to rescale
 * the layout, and then opens a C1PrintPreviewForm. Tabular subreports get column managers built in
 * code and stored in the subreport's Tag. Handlers attached to StartReport and StartSection read
 * those managers back by array index to place rule lines, shade and embolden rows, and rebind the
 * per-unit tax subreport, so the Tag layout and the index each handler reads must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infra.Formy;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Print
{
    public partial class RptStatementForm : Form
    {
        /// <summary>
        /// Kept so RptInformacjaOPodatkuWgJednostek_StartSection, which fires while the report is
        /// being generated rather than from FillReport, can look up unit names and row arrays by
        /// index; ShowReport assigns it before any handler is attached.
        /// </summary>
        private FinancialStatementData data;

        public RptStatementForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing null signatures makes FillReport skip the signature block, so the signature
        /// footer and subreport keep whatever visibility the report definition gives them.
        /// </summary>
        public void ShowReport(FinancialStatementData data, bool isLicenseValid, IWin32Window parentWindow)
        {
            ShowReport(data, null, isLicenseValid, parentWindow);
        }

        /// <summary>
        /// Order matters: fields are filled and handlers attached first, then the watermark is
        /// added and the layout scaled, and all of it is done before the preview opens. FillReport
        /// appends to many fields' existing text, so the form expects those fields to still hold
        /// their definition text when this is called.
        /// </summary>
        public void ShowReport(FinancialStatementData data, eDeklaracje.Entities.FinancialStatementSignature[] signatures,
            bool isLicenseValid, IWin32Window parentWindow)
        {
            // Stored before FillReport so the per-unit section handler can reach it whenever the
            // report is generated.
            this.data = data;
            FillReport(data, signatures);

            if (!isLicenseValid) {
                AddNoLicenseWatermark();
            }

            // Dostosowanie układu do szerokości strony
            try {
                // Scaling is best effort: any exception thrown by SkalowanieRaportow is swallowed
                // by the empty catch, and the preview still opens with the unscaled layout.
                SkalowanieRaportow skaluj = new SkalowanieRaportow();
                skaluj.DostusujSzerokoscDoStrony(rptReport);
                skaluj.MinimalizujMarginesy(rptReport, 400d);
            }
            catch { }

            // ShowDialog blocks until the user closes the preview, and the using block then
            // disposes the preview form.
            using(C1PrintPreviewForm podglad = new C1PrintPreviewForm())
            {
                podglad.Raport = rptReport;
                podglad.ShowDialog(parentWindow);
            }
        }

        /// <summary>
        /// Works in two passes. It first measures the text on a throwaway 500x500 bitmap, then
        /// draws it rotated 45 degrees onto a square bitmap whose sides are the measured width plus
        /// 100 pixels. For example, a measured width of 300 gives a 400x400 image. Drawing starts
        /// at (50,50), and the 300-pixel diagonal run covers about 212 pixels on each axis, so the
        /// text ends near (262,262) and stays inside the image.
        /// </summary>
        private void AddNoLicenseWatermark()
        {
            string text = "BRAK LICENCJI";
            SizeF textSize = new SizeF(0,0);

            // Only the measured size leaves this block. The bitmap and graphics exist just to get
            // a Graphics to measure with, and both are disposed straight away.
            using (Bitmap btmp = new Bitmap(500, 500)) {
                using (Graphics g = Graphics.FromImage(btmp)) {
                    g.RotateTransform(45);
                    Font f = new Font(rptReport.Font.Name, 24);
                    textSize = g.MeasureString(text, f);
                }
            }

            // Both dimensions come from the text width, so the image is square and the text height
            // is not used in its size.
            Bitmap img = new Bitmap((int)textSize.Width + 100, (int)textSize.Width + 100);
            using (Graphics g = Graphics.FromImage(img)) {
                // Translating before rotating makes the rotation pivot at (50,50), which leaves a
                // 50-pixel margin before the text's starting point.
                g.TranslateTransform(50, 50);
                g.RotateTransform(45);
                Font f = new Font(rptReport.Font.Name, 24);
                g.DrawString(text, f, Brushes.LightGray, 0, 0);
            }

            // The bitmap goes into the report's layout picture rather than into one field, so it
            // applies to the whole report. It is not disposed here because the report still holds
            // the reference.
            rptReport.Layout.Picture = img;
            rptReport.Layout.PictureAlign = C1.Win.C1Report.PictureAlignEnum.Tile;
            rptReport.Layout.PictureScale = C1.Win.C1Report.PictureScaleEnum.StretchToFit;
            rptReport.Layout.PictureShow = C1.Win.C1Report.PictureShowEnum.Stretch;
        }

        /// <summary>
        /// Each of these properties looks its field up by name on every access, so the names must
        /// match fields in the report definition resource. The properties read rptReport itself,
        /// while the Get methods below take a subreport, because those fields live in that
        /// subreport's own Fields collection.
        /// </summary>
        public C1.Win.C1Report.Field TxtHeader { get { return rptReport.Fields["txtHeader"]; } }

        public C1.Win.C1Report.Field TxtType { get { return rptReport.Fields["txtType"]; } }

        public C1.Win.C1Report.Field RptPodpisy { get { return rptReport.Fields["rptPodpisy"]; } }

        public C1.Win.C1Report.Field RptDaneFirmy { get { return rptReport.Fields["rptDaneFirmy"]; } }

        public C1.Win.C1Report.Field RptAdresPolski { get { return rptReport.Fields["rptAdresPolski"]; } }

        /// <summary>
        /// Takes the report to search so that the same field name can be looked up inside whichever
        /// subreport the caller passes.
        /// </summary>
        public C1.Win.C1Report.Field GetTxtNazwaPodmiotu(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtNazwaPodmiotu"]; }

        public C1.Win.C1Report.Field GetTxtIdPodmiotu(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtIdPodmiotu"]; }

        public C1.Win.C1Report.Field GetTxtAdrSiedzWoj(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrSiedzWoj"]; }

        public C1.Win.C1Report.Field GetTxtAdrSiedzPowiat(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrSiedzPowiat"]; }

        public C1.Win.C1Report.Field GetTxtAdrSiedzGmina(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrSiedzGmina"]; }

        public C1.Win.C1Report.Field GetTxtAdrSiedzMiejsc(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrSiedzMiejsc"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlWoj(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlWoj"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlPow(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlPow"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlGmina(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlGmina"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlMiejsc(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlMiejsc"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlUlica(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlUlica"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlNrDomu(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlNrDomu"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlNrLokalu(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlNrLokalu"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlKodPoczt(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlKodPoczt"]; }

        public C1.Win.C1Report.Field GetTxtAdrPlPoczta(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrPlPoczta"]; }

        public C1.Win.C1Report.Field RptAdresZagr { get { return rptReport.Fields["rptAdresZagr"]; } }

        public C1.Win.C1Report.Field GetTxtAdrZagrKraj(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrZagrKraj"]; }

        public C1.Win.C1Report.Field GetTxtAdrZagrUlica(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrZagrUlica"]; }

        public C1.Win.C1Report.Field GetTxtAdrZagrNrDomu(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrZagrNrDomu"]; }

        public C1.Win.C1Report.Field GetTxtAdrZagrNrLokalu(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrZagrNrLokalu"]; }

        public C1.Win.C1Report.Field GetTxtAdrZagrKodPoczt(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrZagrKodPoczt"]; }

        public C1.Win.C1Report.Field GetTxtAdrZagrMiejsc(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtAdrZagrMiejsc"]; }

        public C1.Win.C1Report.Field TxtKodyPKD { get { return rptReport.Fields["txtKodyPKD"]; } }

        public C1.Win.C1Report.Field TxtOpisy { get { return rptReport.Fields["txtOpisy"]; } }

        public C1.Win.C1Report.Field TxtPodpisStopka { get { return rptReport.Fields["txtPodpisStopka"]; } }

        public C1.Win.C1Report.Field RptWprowadzenieDetale { get { return rptReport.Fields["rptWprowadzenieDetale"]; } }

        public C1.Win.C1Report.Field GetNaglowek(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["Naglowek"]; }

        /// <summary>
        /// Used on the subreports of the four statement tables built by CreateIBilansRowManager.
        /// GetRptBilManDetale is also used on the tax subreports, because their detail field has
        /// the same name.
        /// </summary>
        public C1.Win.C1Report.Field GetRptBilTxtNaglowek(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtNaglowek"]; }

        public C1.Win.C1Report.Field GetRptBilManNaglowek(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["manNaglowek"]; }

        public C1.Win.C1Report.Field GetRptBilManDetale(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["manDetale"]; }

        public C1.Win.C1Report.Field GetRptBilLnGora(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["lnGora"]; }

        public C1.Win.C1Report.Field RptBilans { get { return rptReport.Fields["rptBilans"]; } }

        public C1.Win.C1Report.Field RptRZiS { get { return rptReport.Fields["rptRZiS"]; } }

        public C1.Win.C1Report.Field RptRachPrzep { get { return rptReport.Fields["rptRachPrzep"]; } }

        public C1.Win.C1Report.Field RptZestZmian { get { return rptReport.Fields["rptZestZmian"]; } }

        public C1.Win.C1Report.Field RptInformacjeDodatkowe { get { return rptReport.Fields["rptInfDod"]; } }

        public C1.Win.C1Report.Field RptInformacjaOPodatku { get { return rptReport.Fields["rptInformacjaOPodatku"]; } }

        public C1.Win.C1Report.Field RptInformacjaOPodatkuWgJednostek { get { return rptReport.Fields["rptInformacjeOPodatkuWgJednostek"]; } }

        /// <summary>
        /// Reaches one level deeper: this is the tax subreport nested inside the per-unit
        /// subreport, which the per-unit StartSection handler rebinds for every unit row.
        /// </summary>
        public C1.Win.C1Report.Field RptInformacjaOPodatkuWgJednostekRptInformacjaOPodatku { get { return RptInformacjaOPodatkuWgJednostek.Subreport.Fields["rptInformacjaOPodatku"]; } }

        public C1.Win.C1Report.Field GetRptInfPodTxtNazwaJednostki(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["txtNazwaJednostki"]; }

        public C1.Win.C1Report.Field GetRptInfPodManNaglowek1(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["manNaglowek1"]; }

        public C1.Win.C1Report.Field GetRptInfPodManNaglowek2(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["manNaglowek2"]; }

        /// <summary>
        /// Looks up the same field name as GetRptBilLnGora, so the two are interchangeable for any
        /// report passed in.
        /// </summary>
        public C1.Win.C1Report.Field GetRptInfPodLnGora(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["lnGora"]; }

        public C1.Win.C1Report.Field GetRptInfPodLnSrodek(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["lnSrodek"]; }

        public C1.Win.C1Report.Field GetRptInfPodManDetale(C1.Win.C1Report.C1Report rpt) { return rpt.Fields["manDetale"]; }

        /// <summary>
        /// Builds one statement table, such as the balance sheet or the cash flow statement, inside
        /// reportField's subreport. It creates a header manager and a detail manager with columns
        /// in the same count and order. With no kwotaB1Caption both get four columns, and the
        /// header widths add up to 8+47+15+15 = 85 percent. With a caption both get a fifth column,
        /// and the widths total 100 percent. The two conditional blocks must stay paired so the
        /// detail columns can be synchronised to the header.
        /// </summary>
        private void CreateIBilansRowManager(C1.Win.C1Report.Field reportField, bool showData, string name,
            string kwotaACaption, string kwotaBCaption, string kwotaB1Caption, IBilansRow[] data)
        {
            if (showData) {
                C1.Win.C1Report.C1Report rptBil = reportField.Subreport;

                // The table title is upper-cased, so name must be non-null whenever showData is
                // true.
                GetRptBilTxtNaglowek(rptBil).Text = name.ToUpper();
                MenedzerKolumnRaportu naglowekManager = new MenedzerKolumnRaportu(GetRptBilManNaglowek(rptBil));
                MenedzerKolumnRaportu detaleManager = new MenedzerKolumnRaportu(GetRptBilManDetale(rptBil));
                KolumnaRaportu kol;
                kol = new KolumnaStala("nagKod", "");
                kol.StylKolumny.SizeType = SizeType.Percent;
                kol.StylKolumny.Width = 8;
                kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.CenterTop;
                kol.PokazLinie = false;
                naglowekManager.DodajKolumne(kol);
                kol = new KolumnaStala("nagWartosc", "");
                kol.StylKolumny.SizeType = SizeType.Percent;
                kol.StylKolumny.Width = 47;
                naglowekManager.DodajKolumne(kol);
                kol = new KolumnaStala("nagKwotaA", kwotaACaption);
                kol.StylKolumny.SizeType = SizeType.Percent;
                kol.StylKolumny.Width = 15;
                kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
                naglowekManager.DodajKolumne(kol);
                kol = new KolumnaStala("nagKwotaB", kwotaBCaption);
                kol.StylKolumny.SizeType = SizeType.Percent;
                kol.StylKolumny.Width = 15;
                kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
                naglowekManager.DodajKolumne(kol);
                if (!String.IsNullOrEmpty(kwotaB1Caption)) {
                    kol = new KolumnaStala("nagKwotaB1", kwotaB1Caption);
                    kol.StylKolumny.SizeType = SizeType.Percent;
                    kol.StylKolumny.Width = 15;
                    kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
                    naglowekManager.DodajKolumne(kol);
                }

                // In the detail row, the first two columns use their own column types, and the
                // amount columns are calculated columns in N2 format. Under an en-US culture,
                // 1234.5 prints as 1,234.50.
                kol = new IBilansRowLocalNameColumn("LocalName", "LocalName");
                kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.JustMiddle;
                detaleManager.DodajKolumne(kol);
                kol = new IBilansRowDescriptionColumn("Description", "Description");
                detaleManager.DodajKolumne(kol);
                kol = new KolumnaWyliczana("KwotaA", "KwotaA");
                kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
                kol.Format = "N2";
                detaleManager.DodajKolumne(kol);
                kol = new KolumnaWyliczana("KwotaB", "KwotaB");
                kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
                kol.Format = "N2";
                detaleManager.DodajKolumne(kol);
                if (!String.IsNullOrEmpty(kwotaB1Caption)) {
                    kol = new KolumnaWyliczana("KwotaB1", "KwotaB1");
                    kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
                    kol.Format = "N2";
                    detaleManager.DodajKolumne(kol);
                }
                detaleManager.SynchronizujKolumnyWgManagera(naglowekManager);

                // The Tag holds the header manager first and the detail manager second.
                // GetIBilansRowColumnManager reads index 1, so this order must not change.
                rptBil.Tag = new MenedzerKolumnRaportu[] { naglowekManager, detaleManager };
                rptBil.DataSource.Recordset = new BindingSource(data, null);
                // Removing each handler before adding it keeps exactly one subscription, even if
                // this runs more than once for the same subreport.
                rptBil.StartSection -= rptBilans_StartSection;
                rptBil.StartSection += rptBilans_StartSection;
                rptBil.StartReport -= rptBilans_StartReport;
                rptBil.StartReport += rptBilans_StartReport;
            }
            else {
                // When the table is not wanted, the field is simply hidden. The header, the
                // columns and the data are then never touched.
                reportField.Visible = false;
            }
        }

        /// <summary>
        /// Shows the single-table tax information only when its flag is set and the per-unit flag
        /// is not. If both flags are false, this method hides the single table and the next call in
        /// FillReport hides the per-unit one. If the per-unit flag is set, this hides the single
        /// table and the per-unit method shows its own.
        /// </summary>
        private void CreateInformacjaDodatkowaOPodatkuRowManager(FinancialStatementData data)
        {
            if (data.JestInformacjaDodatkowaOPodatku && !data.JestInformacjaDodatkowaOPodatkuWgJednostek) {
                C1.Win.C1Report.C1Report rptInfP = RptInformacjaOPodatku.Subreport;

                // The single table covers no particular unit, so the unit-name field is hidden.
                GetRptInfPodTxtNazwaJednostki(rptInfP).Visible = false;
                RptInformacjaOPodatkuWgJednostek.Visible = false;
                CreateInformacjaOPodatkuRowManager(rptInfP);

                rptInfP.DataSource.Recordset = new BindingSource(data.InformacjaDodatkowaOPodatku, null);
                rptInfP.StartReport -= rptInfP_StartReport;
                rptInfP.StartReport += rptInfP_StartReport;
            }
            else {
                RptInformacjaOPodatku.Visible = false;
            }
        }

        /// <summary>
        /// Builds three managers and stores them in rptInfP's Tag in the order header row 1, header
        /// row 2, detail. GetInfoDodPodatekColumnManager reads index 2. Header row 1 is 28+36+36 =
        /// 100 percent, and header row 2 is 28 plus six columns of 12, also 100. So each 36-percent
        /// year heading sits over three 12-percent amount columns. The detail row has seven columns
        /// to match header row 2, which it is synchronised to.
        /// </summary>
        private void CreateInformacjaOPodatkuRowManager(C1.Win.C1Report.C1Report rptInfP)
        {
            MenedzerKolumnRaportu naglowek1Manager = new MenedzerKolumnRaportu(GetRptInfPodManNaglowek1(rptInfP));
            MenedzerKolumnRaportu naglowek2Manager = new MenedzerKolumnRaportu(GetRptInfPodManNaglowek2(rptInfP));
            // The detail field in the tax subreports has the same name as in the statement
            // subreports, so the statement getter is reused here.
            MenedzerKolumnRaportu detaleManager = new MenedzerKolumnRaportu(GetRptBilManDetale(rptInfP));
            KolumnaRaportu kol;
            kol = new KolumnaStala("nagOpisPusta", "");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 28;
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.CenterTop;
            kol.PokazLinie = true;
            naglowek1Manager.DodajKolumne(kol);
            kol = new KolumnaStala("nagRokBiezacy", "Rok bieżący");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 36;
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.CenterTop;
            kol.PokazLinie = true;
            naglowek1Manager.DodajKolumne(kol);
            kol = new KolumnaStala("nagRokPoprzedni", "Rok poprzedni");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 36;
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.CenterTop;
            kol.PokazLinie = true;
            naglowek1Manager.DodajKolumne(kol);

            kol = new KolumnaStala("nagOpis", "");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 28;
            naglowek2Manager.DodajKolumne(kol);
            kol = new KolumnaStala("nagRBA", "Ogółem");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 12;
            naglowek2Manager.DodajKolumne(kol);
            kol = new KolumnaStala("nagRBB", "Z zysków kap.");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 12;
            naglowek2Manager.DodajKolumne(kol);
            kol = new KolumnaStala("nagRBC", "Z innych źródeł");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 12;
            naglowek2Manager.DodajKolumne(kol);
            kol = new KolumnaStala("nagRPA", "Ogółem");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 12;
            naglowek2Manager.DodajKolumne(kol);
            kol = new KolumnaStala("nagRPB", "Z zysków kap.");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 12;
            naglowek2Manager.DodajKolumne(kol);
            kol = new KolumnaStala("nagRPC", "Z innych źródeł");
            kol.StylKolumny.SizeType = SizeType.Percent;
            kol.StylKolumny.Width = 12;
            naglowek2Manager.DodajKolumne(kol);

            kol = new KolumnaWyliczana("Description", "Description");
            detaleManager.DodajKolumne(kol);
            kol = new KolumnaWyliczana("KwotaRBA", "KwotaRBA");
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
            kol.Format = "N2";
            detaleManager.DodajKolumne(kol);
            kol = new KolumnaWyliczana("KwotaRBB", "KwotaRBB");
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
            kol.Format = "N2";
            detaleManager.DodajKolumne(kol);
            kol = new KolumnaWyliczana("KwotaRBC", "KwotaRBC");
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
            kol.Format = "N2";
            detaleManager.DodajKolumne(kol);
            kol = new KolumnaWyliczana("KwotaRPA", "KwotaRPA");
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
            kol.Format = "N2";
            detaleManager.DodajKolumne(kol);
            kol = new KolumnaWyliczana("KwotaRPB", "KwotaRPB");
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
            kol.Format = "N2";
            detaleManager.DodajKolumne(kol);
            kol = new KolumnaWyliczana("KwotaRPC", "KwotaRPC");
            kol.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.RightTop;
            kol.Format = "N2";
            detaleManager.DodajKolumne(kol);

            // The detail row follows the second header row, the one holding the individual amount
            // headings. The first header row only groups those headings by year.
            detaleManager.SynchronizujKolumnyWgManagera(naglowek2Manager);
            rptInfP.Tag = new MenedzerKolumnRaportu[] { naglowek1Manager, naglowek2Manager, detaleManager };
        }

        /// <summary>
        /// The outer per-unit subreport is bound to the list of unit names and prints one detail
        /// section per unit. The nested tax subreport gets its column managers once here, and its
        /// rows are swapped per unit by RptInformacjaOPodatkuWgJednostek_StartSection.
        /// </summary>
        private void CreateInformacjaDodatkowaOPodatkuWgJednostekRowManager(FinancialStatementData data)
        {
            if (data.JestInformacjaDodatkowaOPodatkuWgJednostek) {
                RptInformacjaOPodatkuWgJednostek.Visible = true;
                RptInformacjaOPodatku.Visible = false;
                C1.Win.C1Report.C1Report rptInfP = RptInformacjaOPodatkuWgJednostekRptInformacjaOPodatku.Subreport;
                CreateInformacjaOPodatkuRowManager(rptInfP);

                RptInformacjaOPodatkuWgJednostek.Subreport.DataSource.Recordset = new BindingSource(data.InformacjaDodatkowaOPodatkuWgJednostekNazwyJednostek, null);
                // This manager is built over the outer subreport's Detail section and is stored in
                // its Tag as a single object, not an array. Its only use here is to supply the
                // current row index to the section handler.
                MenedzerKolumnRaportu jednostkiManager = new MenedzerKolumnRaportu(RptInformacjaOPodatkuWgJednostek.Subreport, 
                    C1.Win.C1Report.SectionTypeEnum.Detail, null);
                RptInformacjaOPodatkuWgJednostek.Subreport.Tag = jednostkiManager;
                RptInformacjaOPodatkuWgJednostek.Subreport.StartSection -= RptInformacjaOPodatkuWgJednostek_StartSection;
                RptInformacjaOPodatkuWgJednostek.Subreport.StartSection += RptInformacjaOPodatkuWgJednostek_StartSection;
                rptInfP.StartReport -= rptInfP_StartReport;
                rptInfP.StartReport += rptInfP_StartReport;
            }
            else {
                RptInformacjaOPodatkuWgJednostek.Visible = false;
            }
        }

        /// <summary>
        /// For each outer detail row, reads the current row index from the Tag manager and uses it
        /// on two parallel arrays in data. Index 1, for example, takes the second unit name and the
        /// second row array. The values array must be index-aligned with the names array and at
        /// least as long. The nested subreport is rebound before it prints, so each unit shows only
        /// its own rows.
        /// </summary>
        private void RptInformacjaOPodatkuWgJednostek_StartSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
            if (e.Section == C1.Win.C1Report.SectionTypeEnum.Detail) {
                int indeks = ((MenedzerKolumnRaportu)RptInformacjaOPodatkuWgJednostek.Subreport.Tag).BiezacyIndexWiersza;
                string nazwaJednostki = data.InformacjaDodatkowaOPodatkuWgJednostekNazwyJednostek[indeks];
                IInformacjaDodatkowaRow[] wiersze = data.InformacjaDodatkowaOPodatkuWgJednostekWartosci[indeks];

                C1.Win.C1Report.C1Report rptInfP = RptInformacjaOPodatkuWgJednostekRptInformacjaOPodatku.Subreport;
                GetRptInfPodTxtNazwaJednostki(rptInfP).Text = nazwaJednostki;
                rptInfP.DataSource.Recordset = new BindingSource(wiersze, null);
            }
        }

        /// <summary>
        /// Both helpers expect the Tag to hold a MenedzerKolumnRaportu array and return the detail
        /// manager, at index 1 for statement tables and index 2 for tax tables. A Tag of any other
        /// shape fails with a cast or index exception.
        /// </summary>
        private MenedzerKolumnRaportu GetIBilansRowColumnManager(C1.Win.C1Report.C1Report report)
        {
            return ((MenedzerKolumnRaportu[])report.Tag)[1];
        }

        private MenedzerKolumnRaportu GetInfoDodPodatekColumnManager(C1.Win.C1Report.C1Report report)
        {
            return ((MenedzerKolumnRaportu[])report.Tag)[2];
        }

        /// <summary>
        /// Draws the top and middle rule lines from the left edge of the second detail column, the
        /// first amount column, to the right edge of the manager's area. So the rules run over the
        /// amounts and not over the description. If the area is 10000 wide and that column starts
        /// at 2800, both lines get Left 2800 and Width 7200. Width is set to zero before Left moves
        /// and gets its final value after.
        /// </summary>
        private void rptInfP_StartReport(object sender, EventArgs e)
        {
            C1.Win.C1Report.C1Report rptInfP = (C1.Win.C1Report.C1Report)sender;
            MenedzerKolumnRaportu manager = GetInfoDodPodatekColumnManager(rptInfP);
            RectangleF obszarKolumny = manager.Kolumny.Skip(1).Take(1).First().ObszarKolumny;
            C1.Win.C1Report.Field lnGora = GetRptInfPodLnGora(rptInfP);
            C1.Win.C1Report.Field lnSrodek = GetRptInfPodLnSrodek(rptInfP);
            float left = obszarKolumny.Left;
            float width = (float)manager.SzerokoscObszaru - obszarKolumny.Left;
            lnGora.Width = 0;
            lnGora.Left = left;
            lnGora.Width = width;
            lnSrodek.Width = 0;
            lnSrodek.Left = left;
            lnSrodek.Width = width;
        }

        /// <summary>
        /// Works the same way as the tax handler, but starts at the third detail column after
        /// Skip(2), the first amount column, and positions only the top rule.
        /// </summary>
        private void rptBilans_StartReport(object sender, EventArgs e)
        {
            C1.Win.C1Report.C1Report rptBil = (C1.Win.C1Report.C1Report)sender;
            MenedzerKolumnRaportu manager = GetIBilansRowColumnManager(rptBil);
            RectangleF obszarKolumny = manager.Kolumny.Skip(2).Take(1).First().ObszarKolumny;
            C1.Win.C1Report.Field lnGora = GetRptBilLnGora(rptBil);
            float left = obszarKolumny.Left;
            float width = (float)manager.SzerokoscObszaru - obszarKolumny.Left;
            lnGora.Width = 0;
            lnGora.Left = left;
            lnGora.Width = width;
        }

        /// <summary>
        /// Runs for every detail row. The Detail section is shared by all rows, so its background
        /// must be set both ways each time. Level 0 rows get light gray and all others white.
        /// Levels 0 and 1 are bold and deeper levels are not. A level 1 row is therefore white and
        /// bold, and a level 2 row is white and regular. Bold is written only when it differs from
        /// the current value.
        /// </summary>
        private void rptBilans_StartSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
            if (e.Section == C1.Win.C1Report.SectionTypeEnum.Detail) {
                C1.Win.C1Report.C1Report rptBil = (C1.Win.C1Report.C1Report)sender;
                MenedzerKolumnRaportu manager = GetIBilansRowColumnManager(rptBil);
                IBilansRow wiersz = (IBilansRow)manager.BiezaceDaneWiersza;
                if (wiersz.Level == 0) {
                    rptBil.Sections[C1.Win.C1Report.SectionTypeEnum.Detail].BackColor = Color.LightGray;
                }
                else {
                    rptBil.Sections[C1.Win.C1Report.SectionTypeEnum.Detail].BackColor = Color.White;
                }

                bool bold = wiersz.Level < 2;

                foreach (KolumnaRaportu k in manager.Kolumny) {
                    if (k.Czcionka.Bold != bold) {
                        k.Czcionka.Bold = bold;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the current culture's short date format, and returns nullText, "brak" unless the
        /// caller gives another, when the date is null.
        /// </summary>
        private string GetDateString(DateTime? date, string nullText = "brak")
        {
            if (date.HasValue) {
                return date.Value.ToShortDateString();
            }
            else {
                return nullText;
            }
        }

        /// <summary>
        /// Fills the main report in a fixed order: header, company data, addresses, activity codes,
        /// descriptions, additional information, the four statement tables, tax information and
        /// signatures. Most company and address fields use += to append the value after label text
        /// the definition already holds. A few, like the identifier, replace the text outright.
        /// </summary>
        private void FillReport(FinancialStatementData data, eDeklaracje.Entities.FinancialStatementSignature[] signatures)
        {
            // When Naglowek is null or empty, the header keeps the text from the definition.
            if (!String.IsNullOrEmpty(data.Naglowek)) {
                TxtHeader.Text = data.Naglowek;
            }

            // The period dates fall back to "brak" when null. The preparation date falls back to
            // today and so never shows the fallback text. A missing end date, for example, makes
            // the second line end in "do brak".
            string NaglowekStr = data.Typ + Environment.NewLine + "za okres od " + GetDateString(data.OkresZestOd) +
                " do " + GetDateString(data.OkresZestDo) + Environment.NewLine + "sporządzone dnia " + GetDateString(data.DataSporzadzenia ?? DateTime.Today);

            TxtType.Text = NaglowekStr;

            GetTxtNazwaPodmiotu(RptDaneFirmy.Subreport).Text += data.FirmaNazwa;
            GetTxtIdPodmiotu(RptDaneFirmy.Subreport).Text = data.FirmaId;
            GetTxtAdrSiedzWoj(RptDaneFirmy.Subreport).Text += data.FirmaSiedzibaWoj;
            GetTxtAdrSiedzPowiat(RptDaneFirmy.Subreport).Text += data.FirmaSiedzibaPow;
            GetTxtAdrSiedzGmina(RptDaneFirmy.Subreport).Text += data.FirmaSiedzibaGmi;
            GetTxtAdrSiedzMiejsc(RptDaneFirmy.Subreport).Text += data.FirmaSiedzibaMiejsc;

            if (!data.JestAdresPL) {
                RptAdresPolski.Visible = false;
            }
            else {
                GetTxtAdrPlWoj(RptAdresPolski.Subreport).Text += data.FirmaAdresPLWoj;
                GetTxtAdrPlPow(RptAdresPolski.Subreport).Text += data.FirmaAdresPLPow;
                GetTxtAdrPlGmina(RptAdresPolski.Subreport).Text += data.FirmaAdresPLGmi;
                GetTxtAdrPlMiejsc(RptAdresPolski.Subreport).Text += data.FirmaAdresPLMiejsc;
                GetTxtAdrPlUlica(RptAdresPolski.Subreport).Text += data.FirmaAdresPLUlica;
                GetTxtAdrPlNrDomu(RptAdresPolski.Subreport).Text += data.FirmaAdresPLNrDomu;
                // An empty apartment number hides its field, label included. An empty post office
                // instead clears the field's text to "" and leaves it visible.
                if (!String.IsNullOrEmpty(data.FirmaAdresPLNrLokalu)) {
                    GetTxtAdrPlNrLokalu(RptAdresPolski.Subreport).Text += data.FirmaAdresPLNrLokalu;
                }
                else {
                    GetTxtAdrPlNrLokalu(RptAdresPolski.Subreport).Visible = false;
                }

                GetTxtAdrPlKodPoczt(RptAdresPolski.Subreport).Text += data.FirmaAdresPLKodPoczt;
                if (!String.IsNullOrEmpty(data.FirmaAdresPLPoczta)) {
                    GetTxtAdrPlPoczta(RptAdresPolski.Subreport).Text += data.FirmaAdresPLPoczta;
                }
                else {
                    GetTxtAdrPlPoczta(RptAdresPolski.Subreport).Text = "";
                }
            }
            if (!data.JestAdresZagr) {
                RptAdresZagr.Visible = false;
            }
            else {
                GetTxtAdrZagrKraj(RptAdresZagr.Subreport).Text += data.FirmaAdresZagrKraj;
                GetTxtAdrZagrUlica(RptAdresZagr.Subreport).Text += data.FirmaAdresZagrUlica;
                GetTxtAdrZagrNrDomu(RptAdresZagr.Subreport).Text += data.FirmaAdresZagrNrDomu;
                if (!String.IsNullOrEmpty(data.FirmaAdresZagrNrLokalu)) {
                    GetTxtAdrZagrNrLokalu(RptAdresZagr.Subreport).Text += data.FirmaAdresZagrNrLokalu;
                }
                else {
                    GetTxtAdrZagrNrLokalu(RptAdresZagr.Subreport).Visible = false;
                }

                GetTxtAdrZagrKodPoczt(RptAdresZagr.Subreport).Text += data.FirmaAdresZagrKodPoczt;
                GetTxtAdrZagrMiejsc(RptAdresZagr.Subreport).Text += data.FirmaAdresZagrMiejsc;
            }

            if (!data.JestKodyPKD) {
                TxtKodyPKD.Visible = false;
            }
            else {
                // Shows the prefix followed by the codes joined with ", ", so codes a and b give
                // "Kody PKD: a, b". A null or empty array gives the prefix followed by "(brak)".
                TxtKodyPKD.Text = "Kody PKD: ";
                if ((data.WprKodyPKD != null) && (data.WprKodyPKD.Length > 0)) {
                    TxtKodyPKD.Text += String.Join(", ", data.WprKodyPKD);
                }
                else {
                    TxtKodyPKD.Text += "(brak)";
                }
            }

            TxtOpisy.Text = data.WprOpisy;

            // This subreport and the additional-information one below are hidden when their source
            // array is null or empty, rather than printed with no rows.
            if ((data.WprDodInfrormacje != null) && (data.WprDodInfrormacje.Length > 0)) {
                RptWprowadzenieDetale.Subreport.DataSource.Recordset = new BindingSource(data.WprDodInfrormacje, null);
            }
            else {
                RptWprowadzenieDetale.Visible = false;
            }

            if ((data.InformacjaDodatkowa != null) && (data.InformacjaDodatkowa.Length > 0)) {
                // Each explanation becomes a PozycjaUzytkownikaStaticRow. When an attachment name
                // is present, it is added to the description after a blank line.
                List<IPozycjaUzytkownikaRow> lista = new List<IPozycjaUzytkownikaRow>();
                foreach (IObjasnienieZalacznik obj in data.InformacjaDodatkowa) {
                    PozycjaUzytkownikaStaticRow po = new PozycjaUzytkownikaStaticRow();
                    po.Opis = obj.Objasnienie;
                    if (!String.IsNullOrEmpty(obj.NazwaZalacznika)) {
                        po.Opis += Environment.NewLine + Environment.NewLine + "Nazwa załącznika: " + obj.NazwaZalacznika;
                    }

                    lista.Add(po);
                }
                RptInformacjeDodatkowe.Subreport.DataSource.Recordset = new BindingSource(lista, null);
            }
            else {
                RptInformacjeDodatkowe.Visible = false;
            }

            // All four statement tables go through the same builder. Each table is shown or hidden
            // by its own flag and has its own caption for the optional third amount column.
            CreateIBilansRowManager(RptBilans, data.JestBilans, data.BilansNazwa, data.BilansKolumnaA, data.BilansKolumnaB, data.BilansKolumnaB1, data.BilansDane);
            CreateIBilansRowManager(RptRZiS, data.JestRZiS, data.RZiSNazwa, data.RZiSKolumnaA, data.RZiSKolumnaB, data.RZiSKolumnaB1, data.RZiSDane);
            CreateIBilansRowManager(RptRachPrzep, data.JestRachPrzep, data.RachPrzepNazwa, data.RachPrzepKolumnaA, data.RachPrzepKolumnaB, data.RachPrzepKolumnaB1, data.RachPrzepDane);
            CreateIBilansRowManager(RptZestZmian, data.JestZestZmian, data.ZestZmianNazwa, data.ZestZmianKolumnaA, data.ZestZmianKolumnaB, data.ZestZmianKolumnaB1, data.ZestZmianDane);
            // This call must come before the per-unit one. That method sets the final visibility
            // of both tax fields when per-unit data is present.
            CreateInformacjaDodatkowaOPodatkuRowManager(data);
            CreateInformacjaDodatkowaOPodatkuWgJednostekRowManager(data);

            // The footer appends the latest date across all signatures, using SignDate and, when
            // that is null, SignatureImportDate. If every signature has neither date, Max returns
            // null and an empty string is appended.
            if ((signatures != null) && (signatures.Length > 0)) {
                TxtPodpisStopka.Visible = true;
                TxtPodpisStopka.Text += signatures.Max(s=>(s.SignDate ?? s.SignatureImportDate)).ToString();
                RptPodpisy.Visible = true;
                RptPodpisy.Subreport.DataSource.Recordset = new BindingSource(signatures, null);
            }
        }
    }
}
