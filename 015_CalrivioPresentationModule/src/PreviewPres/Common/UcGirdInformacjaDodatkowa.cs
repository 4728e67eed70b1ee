/*
 * Shows a tree of IInformacjaDodatkowaRow records as an editable C1 FlexGrid. The grid is bound
 * through bds to dataList, under a three-row merged header above one description column and six
 * amount columns. Owner drawing indents each description by row level and prints the row's Name
 * above it. It also greys cells that cannot be edited and draws a "..." link that opens the
 * add/remove-details context menu. StartEdit picks an editor per column and AfterEdit copies its
 * values back to the row, while the menu handlers insert into or remove from dataList so the grid
 * follows. SetData must run before GetData, the menu actions or export have rows to work on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;
using eDeklaracje.Common;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    public class UcGirdInformacjaDodatkowa : UserControl
    {
        /// <summary>
        /// Text drawn as a link at the right edge of description cells; its measured size, kept in
        /// addDetailsButtonSize, is both the drawn area and the mouse hit area.
        /// </summary>
        private string addDetailsButtonText = "...";
        /// <summary>
        /// Assigned directly, so the initial value skips the 31-character cut that the
        /// ExcelSheetName setter applies.
        /// </summary>
        private string excelSheetName = "PodatekDochodowy";
        /// <summary>
        /// Read once in the constructor for indentationBrush and the fixed-row back colour, and
        /// read directly each time a non-editable cell is greyed.
        /// </summary>
        private Color indentationColor = Color.FromArgb(0xD2, 0xD2, 0xD2);
        private Color fieldNumberForeColor = Color.FromArgb(0xAA, 0xAA, 0xAA);

        /// <summary>
        /// Top margin of the Normal style as designed, kept so SetGridFontSize can add the
        /// field-number height to this base each time rather than to an already enlarged margin.
        /// </summary>
        private int startTopMargin;
        private Font fieldNumberFont;
        private Font addDetailsButtonFont;
        private Color addDetailsButtonForeColor;
        private Brush addDetailsButtonBrush;
        private Size addDetailsButtonSize;

        private Color level0BackColor = Color.White;
        private Color level1BackColor = Color.White;
        private Color level2BackColor = Color.White;
        private Color level3BackColor = Color.White;
        private Color level4BackColor = Color.White;

        /// <summary>
        /// Column indices are cached after the constructor removes column 0, so they match the Col
        /// values reported by grid events and hit tests.
        /// </summary>
        private int descriptionColIndex;
        private int kwotaRBAColIndex;
        private int kwotaRBBColIndex;
        private int kwotaRBCColIndex;
        private int kwotaRPAColIndex;
        private int kwotaRPBColIndex;
        private int kwotaRPCColIndex;

        /// <summary>
        /// Multipliers are applied relative to the previous* values. At construction
        /// rowSizeMultiplier 2 against previous 1 doubles the row height; setting RowSizeMultiplier
        /// to 3 later scales rows by 3/2 more.
        /// </summary>
        private float fontSizeMultiplier = 1f;
        private float rowSizeMultiplier = 2f;
        private float previousRowSizeMultiplier = 1f;
        private float previousFontSizeMultiplier = 1f;
        private Brush filedNumberBrush;
        private Brush indentationBrush;
        /// <summary>
        /// Pixels added to the description cell's left margin per Level, measured as the width of
        /// "W" in the Normal font.
        /// </summary>
        private int levelIndentation;

        /// <summary>
        /// The list bds is bound to; the add/remove-details handlers change it directly so the grid
        /// rows appear and disappear with it. Null until SetData runs.
        /// </summary>
        private ObjectBindingList<IInformacjaDodatkowaRow> dataList;

        public UcGirdInformacjaDodatkowa()
        {
            InitializeComponent();
            // Drops the fixed row-header column so data columns start at 0; the column indices
            // read below rely on this happening first.
            grid.Cols.Fixed = 0;
            grid.Cols.Remove(0);

            // Read before SetGridFontSize changes the Normal margins, so it holds the designed
            // value.
            startTopMargin = grid.Styles.Normal.Margins.Top;
            descriptionColIndex = grid.Cols["Description"].Index;
            // Built from the Normal font as it is here, before SetGridFontSize scales the styles;
            // later scaling does not rebuild these two fonts.
            fieldNumberFont = new Font(grid.Styles.Normal.Font, FontStyle.Bold);
            addDetailsButtonFont = new Font(grid.Styles.Normal.Font, FontStyle.Underline);
            // A fresh LinkLabel supplies the system link colour, so the "..." looks like a
            // hyperlink.
            addDetailsButtonForeColor = new LinkLabel().LinkColor;
            filedNumberBrush = new SolidBrush(fieldNumberForeColor);
            addDetailsButtonBrush = new SolidBrush(addDetailsButtonForeColor);
            indentationBrush = new SolidBrush(indentationColor);
            // Must follow the creation of addDetailsButtonFont, because the measurement uses it.
            CalculateAddDetailsButtonSize();

            Column colKwotaRBA = grid.Cols["KwotaRBA"];
            Column colKwotaRBB = grid.Cols["KwotaRBB"];
            Column colKwotaRBC = grid.Cols["KwotaRBC"];
            Column colKwotaRPA = grid.Cols["KwotaRPA"];
            Column colKwotaRPB = grid.Cols["KwotaRPB"];
            Column colKwotaRPC = grid.Cols["KwotaRPC"];
            kwotaRBAColIndex = colKwotaRBA.Index;
            kwotaRBBColIndex = colKwotaRBB.Index;
            kwotaRBCColIndex = colKwotaRBC.Index;
            kwotaRPAColIndex = colKwotaRPA.Index;
            kwotaRPBColIndex = colKwotaRPB.Index;
            kwotaRPCColIndex = colKwotaRPC.Index;
            // With AllowMerging set to FixedOnly, equal neighbouring texts in these header rows
            // merge. The three KwotaRB* columns share "Rok bieżący" in the top row and so show one
            // header spanning them, with the sub-captions below.
            grid.Rows[grid.Rows.Fixed - 3].AllowMerging = true;
            grid.Rows[grid.Rows.Fixed - 2].AllowMerging = true;
            grid.Rows[grid.Rows.Fixed - 1].AllowMerging = true;
            grid[grid.Rows.Fixed - 3, colKwotaRBA.Index] = "Rok bieżący";
            grid[grid.Rows.Fixed - 3, colKwotaRBB.Index] = "Rok bieżący";
            grid[grid.Rows.Fixed - 3, colKwotaRBC.Index] = "Rok bieżący";
            grid[grid.Rows.Fixed - 1, colKwotaRBA.Index] = "Ogółem";
            grid[grid.Rows.Fixed - 1, colKwotaRBB.Index] = "z zysków kapitałowych";
            grid[grid.Rows.Fixed - 1, colKwotaRBC.Index] = "z innych źródeł";

            grid[grid.Rows.Fixed - 3, colKwotaRPA.Index] = "Rok poprzedni";
            grid[grid.Rows.Fixed - 3, colKwotaRPB.Index] = "Rok poprzedni";
            grid[grid.Rows.Fixed - 3, colKwotaRPC.Index] = "Rok poprzedni";
            grid[grid.Rows.Fixed - 1, colKwotaRPA.Index] = "Ogółem";
            grid[grid.Rows.Fixed - 1, colKwotaRPB.Index] = "z zysków kapitałowych";
            grid[grid.Rows.Fixed - 1, colKwotaRPC.Index] = "z innych źródeł";
            // Copying the description caption into the two lower header rows makes the three equal
            // cells in that column merge into one tall header.
            grid[grid.Rows.Fixed - 1, descriptionColIndex] = grid.Cols[descriptionColIndex].Caption;
            grid[grid.Rows.Fixed - 2, descriptionColIndex] = grid.Cols[descriptionColIndex].Caption;

            // Applies the starting multipliers; with the designer row height 17 and ratio 2, rows
            // become 34 pixels tall.
            SetGridFontSize();

            grid.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Columns;
            grid.Styles.Fixed.BackColor = indentationColor;
            grid.Styles.Fixed.ForeColor = Color.Black;
        }

        #region Appearence
        /// <summary>
        /// Rounds the measured text up to whole pixels. For example, 11.3 × 13.6 becomes 12 × 14,
        /// so the hit rectangle never ends up smaller than the drawn text.
        /// </summary>
        private void CalculateAddDetailsButtonSize()
        {
            SizeF textSize = CalculateTextSize(AddDetailsButtonText, addDetailsButtonFont);
            addDetailsButtonSize = new Size((int)Math.Ceiling(textSize.Width), (int)Math.Ceiling(textSize.Height));
        }

        /// <summary>
        /// The bitmap only provides a Graphics object; MeasureString is given no layout area, so
        /// the 400×100 size does not limit the result.
        /// </summary>
        private SizeF CalculateTextSize(string text, Font font)
        {
            using (var bmp = new Bitmap(400, 100))
            using (var gr = Graphics.FromImage(bmp))
            {
                return gr.MeasureString(text, font);
            }
        }

        /// <summary>
        /// Scales by the ratio of the new multipliers to the last applied ones, then records them
        /// as applied. For example, font 1→1.5 gives ratio 1.5, so an 8.25 pt style font becomes
        /// 12.375 pt. The int cast truncates row heights, so 17 × 1.5 gives 25.
        /// </summary>
        private void SetGridFontSize()
        {
            float rowRatio = rowSizeMultiplier / previousRowSizeMultiplier;
            float fontRatio = fontSizeMultiplier / previousFontSizeMultiplier;
            previousRowSizeMultiplier = rowSizeMultiplier;
            previousFontSizeMultiplier = fontSizeMultiplier;

            grid.Rows.DefaultSize = (int)(grid.Rows.DefaultSize * rowRatio);
            ChangeFontSize(grid.Styles.Normal, fontRatio);
            ChangeFontSize(grid.Styles.Fixed, fontRatio);
            ChangeFontSize(grid.Styles.Focus, fontRatio);

            // The top margin grows by the height of a bold sample word, leaving a band at the top
            // of each cell where OwnerDrawCell prints the row's Name. For example, base 2 plus a
            // measured height of 13.6 gives 2 + 14 = 16.
            SizeF fieldNumberSize = CalculateTextSize("Aktywa", fieldNumberFont);
            SizeF indentationSize = CalculateTextSize("W", grid.Styles.Normal.Font);
            ChangeMargin(grid.Styles.Normal, startTopMargin + (int)Math.Ceiling(fieldNumberSize.Height), grid.Styles.Normal.Margins.Left);
            // Recomputed from the freshly scaled Normal font, so indentation follows
            // FontSizeMultiplier.
            levelIndentation = (int)Math.Ceiling(indentationSize.Width);
        }

        /// <summary>
        /// Each assignment rescales the grid straight away; assigning the current value gives ratio
        /// 1 and only recomputes margins and indentation.
        /// </summary>
        [DefaultValue(1f), RefreshProperties(RefreshProperties.Repaint)]
        public float FontSizeMultiplier
        {
            get { return fontSizeMultiplier; }
            set
            {
                fontSizeMultiplier = value;
                SetGridFontSize();
            }
        }

        [DefaultValue(2f), RefreshProperties(RefreshProperties.Repaint)]
        public float RowSizeMultiplier
        {
            get { return rowSizeMultiplier; }
            set
            {
                rowSizeMultiplier = value;
                SetGridFontSize();
            }
        }

        /// <summary>
        /// The setter only stores the colour; indentationBrush and the fixed style keep the colour
        /// they received in the constructor.
        /// </summary>
        [DefaultValue(typeof(Color), "0xFFD2D2D2")]
        public Color IndentationColor
        {
            get { return indentationColor; }
            set { indentationColor = value; }
        }

        [DefaultValue(typeof(Color), "0xFFAAAAAA")]
        public Color FieldNumberForeColor
        {
            get { return fieldNumberForeColor; }
            set { fieldNumberForeColor = value; }
        }

        /// <summary>
        /// Level0–Level4 colours are chosen by GetLevelColor from a row's Level to paint its
        /// description cell; any other level paints white.
        /// </summary>
        [DefaultValue(typeof(Color), "0xFFFFFFFF")]
        public Color Level0BackColor
        {
            get { return level0BackColor; }
            set { level0BackColor = value; }
        }

        [DefaultValue(typeof(Color), "0xFFFFFFFF")]
        public Color Level1BackColor
        {
            get { return level1BackColor; }
            set { level1BackColor = value; }
        }

        [DefaultValue(typeof(Color), "0xFFFFFFFF")]
        public Color Level2BackColor
        {
            get { return level2BackColor; }
            set { level2BackColor = value; }
        }

        [DefaultValue(typeof(Color), "0xFFFFFFFF")]
        public Color Level3BackColor
        {
            get { return level3BackColor; }
            set { level3BackColor = value; }
        }

        [DefaultValue(typeof(Color), "0xFFFFFFFF")]
        public Color Level4BackColor
        {
            get { return level4BackColor; }
            set { level4BackColor = value; }
        }

        /// <summary>
        /// Re-measures on every change so the drawn link and its clickable rectangle stay the same
        /// size.
        /// </summary>
        [Category("Infra"), DefaultValue("...")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public string AddDetailsButtonText
        {
            get { return addDetailsButtonText; }
            set
            {
                addDetailsButtonText = value;
                CalculateAddDetailsButtonSize();
            }
        }
        #endregion

        #region Dane
        /// <summary>
        /// A null value becomes "", and longer values keep their first 31 characters, which is
        /// Excel's sheet-name length limit; a 40-character name is cut to 31.
        /// </summary>
        [Category("Infra"), DefaultValue("Informacja dodatkowa o podatku dochodowym")]
        public string ExcelSheetName
        {
            get { return excelSheetName; }
            set
            {
                if (value == null)
                    value = "";

                excelSheetName = value.Substring(0, Math.Min(value.Length, 31));
            }
        }

        /// <summary>
        /// Replaces any earlier data. The grid, GetData and the details menu all work on this new
        /// dataList from now on.
        /// </summary>
        public void SetData(List<IInformacjaDodatkowaRow> dane)
        {
            dataList = new ObjectBindingList<IInformacjaDodatkowaRow>(dane);
            bds.DataSource = dataList;
        }

        /// <summary>
        /// Reads through bds, so the result includes detail rows inserted via the menu, in their
        /// current grid order.
        /// </summary>
        public IInformacjaDodatkowaRow[] GetData()
        {
            return bds.Cast<IInformacjaDodatkowaRow>().ToArray();
        }
        #endregion

        #region Sprawdzanie poprawności danych
        /// <summary>
        /// Returns an empty array when nothing is wrong. With no rows it returns one message;
        /// otherwise it returns one message per DetailsPodstawaPrawna row whose Art is null or
        /// empty, naming that row's Description.
        /// </summary>
        public string[] GetInvalidDataErrorDescription()
        {
            var errors = new List<string>();
            var data = GetData();
            if (data == null || data.Length == 0)
            {
                errors.Add("Nie wypełniono informacji o podatku dochodowym. Informacja o podatku dochodowym jest wymagana.");
            }
            else
            {
                foreach (var row in data)
                {
                    if (row.RowType == RowType.DetailsPodstawaPrawna && string.IsNullOrEmpty(row.Art))
                        errors.Add("Informacja o podatku dochodowym zawiera błędy: brak artykułu podstawy prawnej dla wiersza: " + row.Description);
                }
            }

            return errors.ToArray();
        }
        #endregion

        #region Export to excel
        /// <summary>
        /// The Name column is shown only for the export, so the file includes it together with the
        /// header rows selected by IncludeFixedCells, and then it is hidden again.
        /// </summary>
        public void SaveToExcel()
        {
            grid.Cols["Name"].Visible = true;
            grid.Excel(FileFlags.IncludeFixedCells, ExcelSheetName);
            grid.Cols["Name"].Visible = false;
        }

        public void SaveToExcel(string fileName)
        {
            grid.Cols["Name"].Visible = true;
            grid.SaveExcel(fileName, ExcelSheetName, FileFlags.IncludeFixedCells);
            grid.Cols["Name"].Visible = false;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Builds a new font from the family and scaled size only, so the result has regular style
        /// whatever style the old font had.
        /// </summary>
        private void ChangeFontSize(CellStyle styl, float multiplier)
        {
            styl.Font = new Font(styl.Font.FontFamily, styl.Font.Size * multiplier);
        }

        private void ChangeMargin(CellStyle styl, int marginTop, int marginLeft)
        {
            styl.Margins.Left = marginLeft;
            styl.Margins.Top = marginTop;
        }

        /// <summary>
        /// Only the exact empty string becomes null; null and whitespace-only text pass through
        /// unchanged.
        /// </summary>
        private string NullIfEmpty(string text)
        {
            if (text == string.Empty) return null; else return text;
        }

        private Color GetLevelColor(int level)
        {
            switch (level)
            {
                case 0: return Level0BackColor;
                case 1: return Level1BackColor;
                case 2: return Level2BackColor;
                case 3: return Level3BackColor;
                case 4: return Level4BackColor;
                default: return Color.White;
            }
        }

        /// <summary>
        /// Anchors the link rectangle to the cell's top-right corner. A cell whose Right is 300
        /// with a 12 × 14 link gives the rectangle (288, Top, 12, 14).
        /// </summary>
        private Rectangle GetAddDetailsBtnRectangle(Rectangle cellRect)
        {
            return new Rectangle(new Point(cellRect.Right - addDetailsButtonSize.Width, cellRect.Top), addDetailsButtonSize);
        }
        #endregion

        #region Grid Event handlers
        /// <summary>
        /// Fixed rows and columns, columns with AllowEditing off, and rows not bound to a data row
        /// are never editable. KwotaRBA is always editable for a data row, and the other amount
        /// columns follow the row's *CanHaveValue flags. The description is editable only for
        /// Details and DetailsPodstawaPrawna rows. Any other column returns false. Drawing uses the
        /// same answer, so greyed cells are exactly the cells that cannot be edited.
        /// </summary>
        private bool IsCellEditable(int row, int col)
        {
            bool editable = false;
            if (row >= grid.Rows.Fixed && col >= grid.Cols.Fixed && grid.Cols[col].AllowEditing)
            {
                var data = grid.Rows[row].DataSource as IInformacjaDodatkowaRow;
                if (data != null)
                {
                    if (col == kwotaRBAColIndex) 
                        editable = true;
                    else if (col == kwotaRBBColIndex)
                        editable = data.KwotaRBBCanHaveValue;
                    else if (col == kwotaRBCColIndex)
                        editable = data.KwotaRBCCanHaveValue;
                    else if (col == kwotaRPAColIndex)
                        editable = data.KwotaRPACanHaveValue;
                    else if (col == kwotaRPBColIndex)
                        editable = data.KwotaRPBCanHaveValue;
                    else if (col == kwotaRPCColIndex) 
                        editable = data.KwotaRPCCanHaveValue;
                    else if (col == descriptionColIndex)
                        editable = data.RowType == RowType.DetailsPodstawaPrawna || data.RowType == RowType.Details;
                }
            }
            return editable;
        }

        /// <summary>
        /// Nothing is shown while grid editing is off. Otherwise every non-Main row gets the link,
        /// and a Main row gets it only when CanHaveDetails is true.
        /// </summary>
        private bool ShowAddDetailsButton(int rowIndex)
        {
            if (!grid.AllowEditing)
                return false;

            var data = grid.Rows[rowIndex].DataSource as IInformacjaDodatkowaRow;
            if (data.RowType != RowType.Main || data.CanHaveDetails)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only data rows with a bound record are custom drawn; header cells and unbound rows fall
        /// through to default drawing.
        /// </summary>
        private void grid_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (e.Row >= grid.Rows.Fixed)
            {
                var data = grid.Rows[e.Row].DataSource as IInformacjaDodatkowaRow;
                if (data != null)
                {
                    if (e.Col == descriptionColIndex)
                    {
                        // Cell styles are shared objects, so the extra left margin and the swapped
                        // colours are undone right after DrawCell. For example, Level 2 with
                        // levelIndentation 8 shifts the text by 16 pixels for this cell only.
                        var indentation = data.Level * levelIndentation;
                        e.Style.Margins.Left += indentation;
                        var fill = e.Style.BackColor;
                        var fore = e.Style.ForeColor;
                        e.Style.BackColor = GetLevelColor(data.Level);
                        e.Style.ForeColor = Color.Black;
                        e.DrawCell();
                        e.Style.BackColor = fill;
                        e.Style.ForeColor = fore;
                        e.Style.Margins.Left -= indentation;

                        // Drawn after DrawCell, so this strip covers the indentation plus the base
                        // left margin and hides whatever the cell painted there.
                        var indentationRect = new Rectangle(e.Bounds.Location, new Size(indentation + e.Style.Margins.Left, e.Bounds.Height));
                        e.Graphics.FillRectangle(indentationBrush, indentationRect);

                        var fieldNumberRect = new Rectangle(e.Bounds.Location.X + indentationRect.Width, e.Bounds.Location.Y,
                            e.Bounds.Width - indentationRect.Width, e.Bounds.Height);
                        // The Name is drawn in the top band that SetGridFontSize reserved by
                        // enlarging the top margin, so it sits above the description text.
                        e.Graphics.DrawString(data.Name, fieldNumberFont, filedNumberBrush, fieldNumberRect.X, fieldNumberRect.Y);

                        if (ShowAddDetailsButton(e.Row))
                        {
                            var knopka = GetAddDetailsBtnRectangle(e.Bounds);
                            // Drawn last, so the link stays on top of the cell content.
                            e.Graphics.DrawString(addDetailsButtonText, addDetailsButtonFont, addDetailsButtonBrush, knopka);
                        }
                        // Handled stops the grid from drawing this cell again over the custom
                        // output.
                        e.Handled = true;
                    }
                    else if (!IsCellEditable(e.Row, e.Col))
                    {
                        // Other cells that cannot be edited are drawn with the indentation colour,
                        // and the shared style's colour is restored afterwards.
                        var jakasKomorka = e.Style.BackColor;
                        e.Style.BackColor = indentationColor;
                        e.DrawCell();
                        e.Style.BackColor = jakasKomorka;
                        e.Handled = true;
                    }
                }
            }
        }

        private void grid_MouseMove(object sender, MouseEventArgs e)
        {
            // HitTest with no arguments tests the current mouse position.
            C1.Win.C1FlexGrid.HitTestInfo hit = grid.HitTest();
            var newCursor = Cursors.Default;
            if (hit.Type == HitTestTypeEnum.Cell && hit.Column == descriptionColIndex)
            {
                var cell = grid.GetCellRect(hit.Row, hit.Column);
                var btn = GetAddDetailsBtnRectangle(cell);
                if (btn.Contains(e.Location) && ShowAddDetailsButton(hit.Row))
                {
                    newCursor = Cursors.Hand;
                }
            }

            // The cursor is assigned only when it changes, so the edit-on-entry flag switches only
            // at the moment the pointer enters or leaves the link.
            if (grid.Cursor != newCursor)
            {
                grid.Cursor = newCursor;
                grid._EdycjaPoWejsciu = grid.Cursor != Cursors.Hand; // Zapobiega skakaniu komórki do trybu edycji po kliknięciu na przycisk "dodaj/usuń uszczegółowienie"
            }
        }

        /// <summary>
        /// A left click opens the menu only on the link rectangle. A right click on any cell first
        /// moves the selection there, because cmnuGrid_Opening and the menu handlers act on
        /// grid.Row.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                C1.Win.C1FlexGrid.HitTestInfo hit = grid.HitTest();
                if (hit.Type == HitTestTypeEnum.Cell && hit.Column == descriptionColIndex)
                {
                    var cell = grid.GetCellRect(hit.Row, hit.Column);
                    var btn = GetAddDetailsBtnRectangle(cell);
                    if (btn.Contains(e.Location) && ShowAddDetailsButton(hit.Row))
                    {
                        cmnuGrid.Show(grid, e.Location);
                    }
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                C1.Win.C1FlexGrid.HitTestInfo hit = grid.HitTest();
                if (hit.Type == HitTestTypeEnum.Cell)
                {
                    grid.Row = hit.Row;
                    grid.Col = hit.Column;
                    if (ShowAddDetailsButton(hit.Row))
                    {
                        cmnuGrid.Show(grid, e.Location);
                    }
                }
            }
        }

        private void grid_TestujMozliwoscEdycjiDlaTabulacji(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Cancel is true exactly for cells that IsCellEditable rejects.
            e.Cancel = !IsCellEditable(e.Row, e.Col);
        }

        /// <summary>
        /// Legal-basis rows edit through the composite ucPodstawaPrawna1 inside hlpPodstawaPrawna,
        /// which is preloaded with the row's five fields. Other description cells use txtNazwa,
        /// preloaded with Description. Every other column uses numKwota, the decimal editor with N2
        /// format.
        /// </summary>
        private void grid_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == descriptionColIndex)
            {
                var data = grid.Rows[e.Row].DataSource as IInformacjaDodatkowaRow;
                if (data.RowType == RowType.DetailsPodstawaPrawna)
                {
                    ucPodstawaPrawna1.PodstawaPrawna = data.PodstawaPrawna;
                    ucPodstawaPrawna1.Art = data.Art;
                    ucPodstawaPrawna1.Ust = data.Ust;
                    ucPodstawaPrawna1.Pkt = data.Pkt;
                    ucPodstawaPrawna1.Lit = data.Lit;
                    grid.Editor = hlpPodstawaPrawna;
                }
                else
                {
                    txtNazwa.Text = data.Description;
                    grid.Editor = txtNazwa;
                }
            }
            else
            {
                grid.Editor = numKwota;
            }
        }

        /// <summary>
        /// Copies editor values back only for description cells. Ust, Pkt and Lit store null
        /// instead of "", while PodstawaPrawna and Art are stored as typed, so an empty Art stays
        /// "" and is reported by GetInvalidDataErrorDescription.
        /// </summary>
        private void grid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            var data = grid.Rows[e.Row].DataSource as IInformacjaDodatkowaRow;
            if (e.Col == descriptionColIndex)
            {
                if (data.RowType == RowType.DetailsPodstawaPrawna)
                {
                    data.PodstawaPrawna = ucPodstawaPrawna1.PodstawaPrawna;
                    data.Art = ucPodstawaPrawna1.Art;
                    data.Ust = NullIfEmpty(ucPodstawaPrawna1.Ust);
                    data.Pkt = NullIfEmpty(ucPodstawaPrawna1.Pkt);
                    data.Lit = NullIfEmpty(ucPodstawaPrawna1.Lit);
                }
                else if (data.RowType == RowType.Details)
                {
                    data.Description = txtNazwa.Text;
                }
            }
        }

        #endregion

        #region Context menu (AddDetails, RemoveDetails)
        /// <summary>
        /// Add is offered when the selected row CanHaveDetails, and Remove only on detail rows. The
        /// separator shows only when both items are visible.
        /// </summary>
        private void cmnuGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool showAdd = false;
            bool showRemove = false;
            if (grid.Row >= grid.Rows.Fixed)
            {
                var data = grid.Rows[grid.Row].DataSource as IInformacjaDodatkowaRow;
                if (data != null)
                {
                    if (data.CanHaveDetails)
                    {
                        showAdd = true;
                    }
                    if (data.RowType == RowType.DetailsPodstawaPrawna || data.RowType == RowType.Details)
                    {
                        showRemove = true;
                    }
                }
            }
            mnuAddDetails.Enabled = showAdd;
            mnuAddDetails.Visible = showAdd;
            mnuRemoveDetails.Enabled = showRemove;
            mnuRemoveDetails.Visible = showRemove;
            sepRemoveDetails.Visible = showRemove & showAdd;
        }

        /// <summary>
        /// After the user detail row is placed, a second row from AddDetailsOther is also created
        /// and placed if the parent has no child of type Details.
        /// </summary>
        private void mnuAddDetails_Click(object sender, EventArgs e)
        {
            if (grid.Row >= grid.Rows.Fixed)
            {
                var data = grid.Rows[grid.Row].DataSource as IInformacjaDodatkowaRow;
                if (data != null)
                {
                    var detailsRow = data.AddDetailsUser();   // Dodaje wiersz Uszczegółowienie
                    AddDetailsRowToGrid(data, detailsRow);

                    if (!data.ChildRows.Any(r => r.RowType == RowType.Details))
                    {
                        var detailsRow2 = data.AddDetailsOther();  // Dodaje wiersz Inne
                        AddDetailsRowToGrid(data, detailsRow2);
                    }
                }
            }
        }

        /// <summary>
        /// Dodaje wiersz do grida i do parentRow.ChildRows
        /// </summary>
        private void AddDetailsRowToGrid(IInformacjaDodatkowaRow parentRow, IInformacjaDodatkowaRow detailsRow)
        {
            if (detailsRow != null)
            {
                // Dodaje wiersz do list widoczych w gridzie
                var lastSimilarDetailsInParent = parentRow.ChildRows
                    .Where(r => r.RowType == detailsRow.RowType && r != detailsRow)
                    .LastOrDefault();  // Wiersz grida będzie umieszczony po ostatnim wierszu danego typu lub na końcu uszczegółowień.

                int index;
                if (lastSimilarDetailsInParent != null)
                {
                    index = dataList.IndexOf(lastSimilarDetailsInParent) + 1;
                }
                else 
                {
                    index = grid.Row - grid.Rows.Fixed + parentRow.ChildRows.Count;  // gridRow jest indeksem wiersza w którym dodaje się uszczegółowienie. Rzutuję go na indeks w dataList i dodaje liczbę istniejących uszczegółowień.
                }
                // Inserting into the bound list is what makes the grid show the new row.
                dataList.Insert(index, detailsRow);
            }
        }

        private void mnuRemoveDetails_Click(object sender, EventArgs e)
        {
            if (grid.Row >= grid.Rows.Fixed)
            {
                var data = grid.Rows[grid.Row].DataSource as IInformacjaDodatkowaRow;
                // Main rows are never removed through the menu.
                if (data != null && data.RowType != RowType.Main)
                {
                    RemoveDetailRows(data);
                }
            }
        }

       // Rekurencyjnie usuwa wiersz i jego dzieci
        private void RemoveDetailRows(IInformacjaDodatkowaRow row)
        {
            foreach (var child in row.ChildRows.ToArray())
            {
                RemoveDetailRows(child);
            }
            dataList.Remove(row);
            row.ParentRow.RemoveDetails(row);
        }

        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bds;
        private Infra.Formy.InfraFlexGrid grid;
        private Infra.Formy.InfraTextBox numKwota;
        private System.Windows.Forms.ContextMenuStrip cmnuGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAddDetails;
        private System.Windows.Forms.ToolStripSeparator sepRemoveDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuRemoveDetails;
        private Infra.Formy.FlexGridEditorHelper hlpPodstawaPrawna;
        private UcPodstawaPrawna ucPodstawaPrawna1;
        private Infra.Formy.InfraTextBox txtNazwa;

        /// <summary>
        /// Disposes the components container, which owns bds and cmnuGrid, and then the base
        /// control, which disposes the child controls added in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column layout and grid styles are loaded from resources. OwnerDraw mode routes cell
        /// painting to grid_OwnerDrawCell, and Rows.Fixed 3 creates the header rows the constructor
        /// fills. The three editors start hidden and only appear when grid_StartEdit assigns them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcGirdInformacjaDodatkowa));
            this.grid = new Infra.Formy.InfraFlexGrid();
            this.bds = new System.Windows.Forms.BindingSource(this.components);
            this.numKwota = new Infra.Formy.InfraTextBox();
            this.cmnuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.sepRemoveDetails = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRemoveDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.hlpPodstawaPrawna = new Infra.Formy.FlexGridEditorHelper();
            this.ucPodstawaPrawna1 = new UcPodstawaPrawna();
            this.txtNazwa = new Infra.Formy.InfraTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKwota)).BeginInit();
            this.cmnuGrid.SuspendLayout();
            this.hlpPodstawaPrawna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid._EdycjaPoWejsciu = true;
            this.grid._TabTylkoPoEdytowalnych = true;
            this.grid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid.AllowEditing = true;
            this.grid.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.grid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            this.grid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid.AutoSearchDelay = 5D;
            this.grid.ColumnInfo = resources.GetString("grid.ColumnInfo");
            this.grid.DataSource = this.bds;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid.ExtendLastCol = false;
            this.grid.FiltrIgnorujKolumne = null;
            this.grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.OriginalFilter = "";
            this.grid.Rows.Count = 3;
            this.grid.Rows.DefaultSize = 17;
            this.grid.Rows.Fixed = 3;
            this.grid.Size = new System.Drawing.Size(800, 600);
            this.grid.StyleInfo = resources.GetString("grid.StyleInfo");
            this.grid.TabIndex = 1;
            this.grid.TestujMozliwoscEdycjiDlaTabulacji += new System.EventHandler<C1.Win.C1FlexGrid.RowColEventArgs>(this.grid_TestujMozliwoscEdycjiDlaTabulacji);
            this.grid.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_StartEdit);
            this.grid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_AfterEdit);
            this.grid.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.grid_OwnerDrawCell);
            this.grid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grid_MouseMove);
            this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // bds
            // 
            this.bds.DataSource = typeof(IInformacjaDodatkowaRow);
            // 
            // numKwota
            // 
            this.numKwota._AktualizujWartosc = false;
            this.numKwota._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.numKwota._NazwaPola = "";
            this.numKwota._PoleWymagane = true;
            this.numKwota._PowiekszajPierwszaLitere = false;
            this.numKwota.CustomFormat = "N2";
            this.numKwota.DataType = typeof(decimal);
            this.numKwota.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.numKwota.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.numKwota.ErrorInfo.ShowErrorMessage = false;
            this.numKwota.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.numKwota.Location = new System.Drawing.Point(445, 188);
            this.numKwota.Name = "numKwota";
            this.numKwota.NullText = null;
            this.numKwota.Size = new System.Drawing.Size(150, 20);
            this.numKwota.TabIndex = 2;
            this.numKwota.Tag = null;
            this.numKwota.TextDetached = false;
            this.numKwota.Visible = false;
            // 
            // cmnuGrid
            // 
            this.cmnuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddDetails,
            this.sepRemoveDetails,
            this.mnuRemoveDetails});
            this.cmnuGrid.Name = "cmnuGrid";
            this.cmnuGrid.Size = new System.Drawing.Size(201, 54);
            this.cmnuGrid.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuGrid_Opening);
            // 
            // mnuAddDetails
            // 
            this.mnuAddDetails.Name = "mnuAddDetails";
            this.mnuAddDetails.Size = new System.Drawing.Size(200, 22);
            this.mnuAddDetails.Text = "Dodaj uszczegółowienie";
            this.mnuAddDetails.Click += new System.EventHandler(this.mnuAddDetails_Click);
            // 
            // sepRemoveDetails
            // 
            this.sepRemoveDetails.Name = "sepRemoveDetails";
            this.sepRemoveDetails.Size = new System.Drawing.Size(197, 6);
            // 
            // mnuRemoveDetails
            // 
            this.mnuRemoveDetails.Name = "mnuRemoveDetails";
            this.mnuRemoveDetails.Size = new System.Drawing.Size(200, 22);
            this.mnuRemoveDetails.Text = "Usuń uszczegółowienie";
            this.mnuRemoveDetails.Click += new System.EventHandler(this.mnuRemoveDetails_Click);
            // 
            // hlpPodstawaPrawna
            // 
            this.hlpPodstawaPrawna.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.hlpPodstawaPrawna.Controls.Add(this.ucPodstawaPrawna1);
            this.hlpPodstawaPrawna.Edytor = this.ucPodstawaPrawna1;
            this.hlpPodstawaPrawna.Location = new System.Drawing.Point(342, 289);
            this.hlpPodstawaPrawna.Name = "hlpPodstawaPrawna";
            this.hlpPodstawaPrawna.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.hlpPodstawaPrawna.Size = new System.Drawing.Size(339, 44);
            this.hlpPodstawaPrawna.TabIndex = 3;
            this.hlpPodstawaPrawna.Visible = false;
            // 
            // ucPodstawaPrawna1
            // 
            this.ucPodstawaPrawna1.Art = "";
            this.ucPodstawaPrawna1.Lit = "";
            this.ucPodstawaPrawna1.Location = new System.Drawing.Point(0, 0);
            this.ucPodstawaPrawna1.Name = "ucPodstawaPrawna1";
            this.ucPodstawaPrawna1.Pkt = "";
            this.ucPodstawaPrawna1.PodstawaPrawna = "";
            this.ucPodstawaPrawna1.Size = new System.Drawing.Size(319, 44);
            this.ucPodstawaPrawna1.TabIndex = 4;
            this.ucPodstawaPrawna1.Ust = "";
            // 
            // txtNazwa
            // 
            this.txtNazwa._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.txtNazwa._NazwaPola = "";
            this.txtNazwa._PoleWymagane = false;
            this.txtNazwa._PowiekszajPierwszaLitere = false;
            this.txtNazwa._WalidacjaAutomatyczna = false;
            this.txtNazwa.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.txtNazwa.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.txtNazwa.ErrorInfo.ShowErrorMessage = false;
            this.txtNazwa.Location = new System.Drawing.Point(319, 393);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.NullText = null;
            this.txtNazwa.Size = new System.Drawing.Size(150, 20);
            this.txtNazwa.TabIndex = 5;
            this.txtNazwa.Tag = null;
            this.txtNazwa.Value = "";
            this.txtNazwa.Visible = false;
            // 
            // UcGirdInformacjaDodatkowa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.hlpPodstawaPrawna);
            this.Controls.Add(this.numKwota);
            this.Controls.Add(this.grid);
            this.Name = "UcGirdInformacjaDodatkowa";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKwota)).EndInit();
            this.cmnuGrid.ResumeLayout(false);
            this.hlpPodstawaPrawna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
