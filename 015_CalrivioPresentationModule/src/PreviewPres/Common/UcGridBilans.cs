/*
 * Shows balance-sheet rows (IBilansRow) in a bound C1 flex grid and keeps their summed amounts
 * consistent. SetData wraps the rows in a binding list, computes every formula and detail sum into
 * each grid row's UserData, and picks a SumBehaviour. OverrideValueWithSum is picked when all
 * stored sums already match; otherwise the pick is HintSumValue. Setting SumBehaviour recomputes
 * the sums. In OverrideValueWithSum the sums are written back into the bound rows; in HintSumValue
 * they stay in UserData, and grid_OwnerDrawCell marks mismatches and draws the sum. Edits, adding
 * details and removing details each rerun CalculateAllSums2, so UserData and the bound amounts
 * must be recomputed after any change to the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Calrivio.Forms;
using eDeklaracje.Common;
using C1.Win.C1FlexGrid;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
  public partial class UcGridBilans : UserControl
  {
    #region Private fields

    /// <summary>
    /// Top margin of the Normal style as set in the designer; SetGridFontSize always adds to this
    /// base, so repeated calls never stack the extra room for the row name.
    /// </summary>
    private int startTopMargin;
    private Font fieldNumberFont;
    private Font detailsRowFont;
    private Font mainRowBoldFont;
    private Font detailsRowBoldFont;
    /// <summary>
    /// Found by column name after the fixed column is removed in the constructor, so it matches the
    /// indexes used in draw, hit-test and edit events.
    /// </summary>
    private int descriptionColIndex;
    private Font addDetailsButtonFont;
    private Color addDetailsButtonForeColor;
    private string addDetailsButtonText = "...";
    private Brush addDetailsButtonBrush;
    private Size addDetailsButtonSize;
    private string excelSheetName = "Bilans";
    private Brush filedNumberBrush;
    private Brush sumValueMismatchBrush;
    private Brush indentationBrush;
    /// <summary>
    /// Pixels of left indent per row Level, equal to the width of "W" in the Normal font;
    /// recomputed whenever the font size changes.
    /// </summary>
    private int levelIndentation;
    private SumBehaviourEnum sumBehaviour;

    private Color indentationColor = Color.FromArgb(210, 210, 210);
    private Color fieldNumberForeColor = Color.FromArgb(170, 170, 170);
    private Color sumValueMismatchBackColor = Color.MistyRose;
    private Color level0BackColor = Color.White;
    private Color level1BackColor = Color.White;
    private Color level2BackColor = Color.White;
    private Color level3BackColor = Color.White;
    private Color level4BackColor = Color.White;
    /// <summary>
    /// Stays null until SetData; CalculateAllSums2 does nothing while it is null.
    /// </summary>
    private ObjectBindingList<IBilansRow> dataList;
    private float fontSizeMultiplier = 1f;
    private float rowSizeMultiplier = 2f;
    /// <summary>
    /// Last multipliers already applied to the grid; SetGridFontSize scales by the ratio of new to
    /// previous values, so sizes are not compounded from the designer values.
    /// </summary>
    private float previousRowSizeMultiplier = 1f;
    private float previousFontSizeMultiplier = 1f;

    #endregion

    public UcGridBilans()
    {
      InitializeComponent();

      //usun stala kolumne na poczatku
      grid.Cols.Fixed = 0;
      // With fixed columns set to 0 the former header column becomes an ordinary column, so it can
      // be removed and indexes then start at the data columns.
      grid.Cols.Remove(0);

      startTopMargin = grid.Styles.Normal.Margins.Top;
      descriptionColIndex = grid.Cols["Description"].Index;

      fieldNumberFont = new Font(grid.Styles.Normal.Font, FontStyle.Bold);
      addDetailsButtonFont = new Font(grid.Styles.Normal.Font, FontStyle.Underline);
      addDetailsButtonForeColor = new LinkLabel().LinkColor;
      filedNumberBrush = new SolidBrush(fieldNumberForeColor);
      sumValueMismatchBrush = new SolidBrush(sumValueMismatchBackColor);
      indentationBrush = new SolidBrush(indentationColor);
      addDetailsButtonBrush = new SolidBrush(addDetailsButtonForeColor);
      // Must run after addDetailsButtonFont exists, because the "..." text is measured with that
      // font.
      CalculateAddDetailsButtonSize();

      // First call scales rows by 2 / 1, so the designer default row height of 17 becomes 34; the
      // fonts stay unchanged because 1 / 1 = 1.
      SetGridFontSize();

      grid.ShowThemedHeaders = ShowThemedHeadersEnum.Rows;
      grid.Styles.Fixed.BackColor = indentationColor;
      grid.Styles.Fixed.ForeColor = Color.Black;
    }

    #region Public properties

    [Category("Infra")]
    public event EventHandler SumBehaviourChanged;

    /// <summary>
    /// Właściwość definiująca także domyślne wyliczanie sum.
    /// Jej ustawienie powoduje automatyczne przeliczenie sum.
    /// </summary>
    [Category("Infra")]
    [DefaultValue(SumBehaviourEnum.NoSums)]
    public SumBehaviourEnum SumBehaviour
    {
      get { return sumBehaviour; }
      // The event is raised on every assignment, even when the value does not change, and only
      // after the sums are recomputed and the control is repainted.
      set
      {
        sumBehaviour = value;
        CalculateAllSums2();
        Refresh();
        OnSumBehaviourChanged();
      }
    }

    [Category("Infra")]
    [DefaultValue("Kwota A")]
    public string KwotaACaption
    {
      get
      {
        return grid.Cols["KwotaA"].Caption;
      }
      set
      {
        grid.Cols["KwotaA"].Caption = value;
      }
    }

    [Category("Infra")]
    [DefaultValue("Kwota B")]
    public string KwotaBCaption
    {
      get
      {
        return grid.Cols["KwotaB"].Caption;
      }
      set
      {
        grid.Cols["KwotaB"].Caption = value;
      }
    }

    [Category("Infra")]
    [DefaultValue("Kwota B1")]
    [RefreshProperties(RefreshProperties.Repaint)]
    public string KwotaB1Caption
    {
      get
      {
        return grid.Cols["KwotaB1"].Caption;
      }
      set
      {
        grid.Cols["KwotaB1"].Caption = value;
        // Only the first header row is auto-sized, to fit a caption that may be longer.
        ResizeGridHeader();
      }
    }

    [Category("Infra")]
    [DefaultValue("...")]
    [RefreshProperties(RefreshProperties.Repaint)]
    public string AddDetailsButtonText
    {
      get
      {
        return addDetailsButtonText;
      }
      set
      {
        addDetailsButtonText = value;
        // The button's hit area is kept in step with the new text width so hover and click tests
        // match what is drawn.
        CalculateAddDetailsButtonSize();
      }
    }

    [Category("Infra")]
    [DefaultValue(false)]
    public bool KwotaB1Visible
    {
      get
      {
        return grid.Cols["KwotaB1"].Visible;
      }
      set
      {
        grid.Cols["KwotaB1"].Visible = value;
      }
    }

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

    [DefaultValue(1f)]
    [RefreshProperties(RefreshProperties.Repaint)]
    public float FontSizeMultiplier
    {
      get { return fontSizeMultiplier; }
      set {fontSizeMultiplier = value; SetGridFontSize(); }
    }

    [DefaultValue(2f)]
    [RefreshProperties(RefreshProperties.Repaint)]
    public float RowSizeMultiplier
    {
      get { return rowSizeMultiplier; }
      set { rowSizeMultiplier = value; SetGridFontSize(); }
    }

    [Category("Infra")]
    [DefaultValue("Bilans")]
    public string ExcelSheetName
    {
      get
      {
        return excelSheetName;
      }
      set
      {
        // A null name becomes empty, and names longer than 31 characters, the Excel sheet-name
        // limit, are cut to their first 31.
        if (value == null)
          value = "";

        excelSheetName = value.Substring(0, Math.Min(value.Length, 31));
      }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Replaces any earlier data; the grid rebinds through bds and the sum behaviour is chosen
    /// again from the new rows.
    /// </summary>
    public void SetData(List<IBilansRow> dane)
    {
      dataList = new ObjectBindingList<IBilansRow>(dane);
      bds.DataSource = dataList;

      ChooseBestSumBehaviour();
    }

    /// <summary>
    /// The Name column is shown only during export, so the row names drawn inside description cells
    /// also reach the sheet as their own column, along with the fixed header rows.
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

    #region Private methods

    protected virtual void OnSumBehaviourChanged()
    {
      if (SumBehaviourChanged != null)
        SumBehaviourChanged(this, EventArgs.Empty);
    }

    /// <summary>
    /// Picks OverrideValueWithSum when every summed row's stored KwotaA, KwotaB and KwotaB1 equal
    /// the sums computed in override mode. A single mismatch switches the pick to HintSumValue.
    /// With no summed rows the pick stays OverrideValueWithSum.
    /// </summary>
    private void ChooseBestSumBehaviour()
    {
      // Sums are always computed here in override mode, so nested sums are compared fully
      // propagated, not against raw stored totals.
      SumBehaviourEnum newBehaviour = SumBehaviourEnum.OverrideValueWithSum;
      CalculateAllSumsToUserData2(newBehaviour);

      for(int rowId = grid.Rows.Fixed; rowId < grid.Rows.Count; rowId ++)
      {
        var row = grid.Rows[rowId];
        IBilansRow data = row.DataSource as IBilansRow;
        if (data == null)
          continue; // nie powinno nastąpić.
        if (!IsRowBeingSummed(data))
          continue; // szukam wierszu które uczestniczyły w sumowaniu
        var userData = (BilansRowSum)row.UserData;
        // Example: a summed row stores KwotaA 100 while its terms add up to 90; the check fails,
        // so the loop stops and the stored data is kept with hints.
        if (userData.KwotaA == data.KwotaA && userData.KwotaB == data.KwotaB && userData.KwotaB1 == data.KwotaB1)
          continue; // sumy są ok

        newBehaviour = SumBehaviourEnum.HintSumValue;
        break; //nie potrzebuję już szukać
      }

      // Going through the property recomputes the sums for the chosen mode, repaints and raises
      // SumBehaviourChanged.
      SumBehaviour = newBehaviour;
    }

    private void ResizeGridHeader()
    {
      grid.AutoSizeRow(0);
    }

    /// <summary>
    /// Applies FontSizeMultiplier and RowSizeMultiplier as ratios to the current grid. Example:
    /// RowSizeMultiplier set from 2 to 3 gives a ratio of 1.5, so a default row height of 34
    /// becomes 51; the int cast drops any fraction.
    /// </summary>
    private void SetGridFontSize()
    {
      float rowMultiplier = rowSizeMultiplier / previousRowSizeMultiplier;
      float fontMultiplier = fontSizeMultiplier / previousFontSizeMultiplier;
      previousRowSizeMultiplier = rowSizeMultiplier;
      previousFontSizeMultiplier = fontSizeMultiplier;

      
      // set default rows size
      grid.Rows.DefaultSize = (int)(grid.Rows.DefaultSize * rowMultiplier);

      // Normal, Fixed and Focus styles all get new fonts of the scaled size with the same family.
      ChangeFontSize(grid.Styles.Normal, fontMultiplier);
      ChangeFontSize(grid.Styles.Fixed, fontMultiplier);
      ChangeFontSize(grid.Styles.Focus, fontMultiplier);

      // calculate margins
      SizeF fieldNumberSize = CalculateTextSize("Aktywa", fieldNumberFont);
      // The top margin grows by the height of a bold sample line, leaving room above the cell text
      // where the row name and the sum hint are drawn.
      SizeF normalTextSize = CalculateTextSize("W", grid.Styles.Normal.Font);
      ChangeMargin(grid.Styles.Normal, startTopMargin + (int)Math.Ceiling(fieldNumberSize.Height), grid.Styles.Normal.Margins.Left);
      levelIndentation = (int)Math.Ceiling(normalTextSize.Width);

      // create fonts
      detailsRowFont = new Font(grid.Styles.Normal.Font, FontStyle.Italic);
      // Derived fonts are rebuilt from the resized Normal font so italic and bold rows match the
      // new size.
      detailsRowBoldFont = new Font(detailsRowFont, FontStyle.Bold);
      mainRowBoldFont = new Font(grid.Styles.Normal.Font, FontStyle.Bold);

      ResizeGridHeader();
    }

    private void CalculateAddDetailsButtonSize()
    {
      // Sizes are rounded up so the hit rectangle fully covers the drawn text.
      SizeF size = CalculateTextSize(AddDetailsButtonText, addDetailsButtonFont);
      addDetailsButtonSize = new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
    }

    private SizeF CalculateTextSize(string text, Font font)
    {
      SizeF textSize;

      // A throwaway bitmap supplies a Graphics, so text can be measured without a window handle;
      // the bitmap size does not limit the measured size.
      using (Bitmap bmp = new Bitmap(400, 100))
        using (Graphics graph = Graphics.FromImage(bmp))
        {
          textSize = graph.MeasureString(text, font);
        }

      return textSize;
    }

    private void ChangeFontSize(CellStyle styl, float multiplier)
    {
      // Only family and size are kept; the new font has the default style.
      styl.Font = new Font(styl.Font.FontFamily, styl.Font.Size * multiplier);
    }     

    private void ChangeMargin(CellStyle styl, int marginTop, int marginLeft)
    {
      styl.Margins.Left = marginLeft;
      styl.Margins.Top = marginTop;
    }

    /// <summary>
    /// Levels 0 to 4 use the configurable colours; any other level is drawn white.
    /// </summary>
    private Color GetLevelColor(int level)
    {
      switch (level)
      {
        case 0: return level0BackColor;
        case 1: return level1BackColor;
        case 2: return level2BackColor;
        case 3: return level3BackColor;
        case 4: return level4BackColor;
        default: return Color.White;
      }
    }

    private Rectangle GetAddDetailsBtnRectangle(Rectangle cellRect)
    {
      // The "..." button sits in the top-right corner of the description cell, at its measured
      // size.
      return new Rectangle(
        new Point(cellRect.Right - addDetailsButtonSize.Width, cellRect.Top),
        addDetailsButtonSize);
    }

    /// <summary>
    /// Fixed cells and columns with AllowEditing off are never editable. In the description column
    /// only detail rows (RowType.Uszczegolowienie) are editable. Amount cells are closed for rows
    /// without HasKwoty. In OverrideValueWithSum, summed rows are closed too, because their amounts
    /// are rewritten from the sums.
    /// </summary>
    private bool IsCellEditable(int row, int col)
    {
      bool retVal = false;

      if (row >= grid.Rows.Fixed && col >= grid.Cols.Fixed)
      {
        var column = grid.Cols[col];
        if (column.AllowEditing)
        {
          if (column.Index == descriptionColIndex)
          {
            // nazwę można edytować tylko dla uszczegółowień (bo formuły można edytować)
            var data = grid.Rows[row].DataSource as IBilansRow;
            if (data.RowType == RowType.Uszczegolowienie)
              retVal = true;
          }
          else
          {
            // wartości można edytować również, jeżeli są w trybie sumowania, chyba, że formuła
            // służy do sumowania
            var data = grid.Rows[row].DataSource as IBilansRow;
            if (data != null && !data.HasKwoty)
              return false;

            // Outside override mode every amount row with HasKwoty is editable, summed rows
            // included.
            if (sumBehaviour != SumBehaviourEnum.OverrideValueWithSum)
              retVal = true;
            else
            {
              if (!IsRowBeingSummed(data))
                retVal = true;
            }
          }
        }
      }

      return retVal;
    }

    private bool IsRowBeingSummed(IBilansRow data)
    {
      // A row counts as summed when it has a sum formula, details, or both.
      return data.HasSumFormula || data.HasDetails;
    }

    /// <summary>
    /// Metoda przelicza sumy w zależności od aktualnego zachowana sum.
    /// </summary>
    private void CalculateAllSums2()
    {
      // NoSums leaves both UserData and the bound amounts untouched.
      if (sumBehaviour == SumBehaviourEnum.NoSums)
        return;

      if (dataList == null)
        return;

      // UserData is rebuilt first, so every row below is checked against fresh sums.
      CalculateAllSumsToUserData2(sumBehaviour);

      // przeliczenie stanu oraz wyświetlenie wyników
      if (sumBehaviour != SumBehaviourEnum.NoSums)
      {
        // Walks the data rows bottom-up; rows whose UserData is null, because they have no formula
        // and no details, are skipped.
        for (int rowId = grid.Rows.Count - 1; rowId >= grid.Rows.Fixed; rowId--)
        {
          var row = grid.Rows[rowId];
          IBilansRow data = row.DataSource as IBilansRow;
          BilansRowSum sum = row.UserData as BilansRowSum;

          if (data == null || sum == null)
            continue;

          // In OverrideValueWithSum the computed sums replace the bound amounts; in HintSumValue
          // the bound amounts keep their values and the sums stay only in UserData for drawing.
          if (sumBehaviour == SumBehaviourEnum.OverrideValueWithSum)
          {
            if (data.KwotaA != sum.KwotaA)
              data.KwotaA = sum.KwotaA;
            data.KwotaA = sum.KwotaA;
          }
          else if (sumBehaviour == SumBehaviourEnum.HintSumValue)
          {
            data.KwotaA = data.KwotaA;
          }

          if (data.KwotaB != sum.KwotaB)
          {
            if (sumBehaviour == SumBehaviourEnum.OverrideValueWithSum)
              data.KwotaB = sum.KwotaB;
            else if (sumBehaviour == SumBehaviourEnum.HintSumValue)
              data.KwotaB = data.KwotaB;
          }

          if (data.KwotaB1 != sum.KwotaB1)
          {
            if (sumBehaviour == SumBehaviourEnum.OverrideValueWithSum)
              data.KwotaB1 = sum.KwotaB1;
            else if (sumBehaviour == SumBehaviourEnum.HintSumValue)
              data.KwotaB1 = data.KwotaB1;
          }
        }
      }
    }

    /// <summary>
    /// Clears UserData on all data rows, so rows without formula or details end with null, then
    /// stores a fresh BilansRowSum for each row returned by FormulaCalculations.GetFormulasInOrder.
    /// </summary>
    private void CalculateAllSumsToUserData2(SumBehaviourEnum sBehaviour)
    {
      // Resetowanie stanu wszystkich wierszy
      for (int rowId = grid.Rows.Count - 1; rowId >= grid.Rows.Fixed; rowId--)
        grid.Rows[rowId].UserData = null;

      // zapisanie wyników do UserData najpierw uszczegółowień a potem zawsze jest formuła
      foreach (var data in FormulaCalculations.GetFormulasInOrder(dataList.ToArray()))
      {
        // The detail sum is added to the formula sum, not in place of it, so a row with both gets
        // the formula terms plus all its details.
        BilansRowSum sumFormula = null;
        if (data.HasSumFormula)
          sumFormula = CalculateSumFormula(data.SumFormula, sBehaviour);
        if (data.HasDetails)
          sumFormula = CalculateSumFromDetails(sumFormula, data, sBehaviour);

        // Later rows read this UserData through CalculateSumFormula and CalculateSumFromDetails,
        // so the loop depends on the order given. A referenced row handled later contributes its
        // stored amounts instead of its computed sum.
        GetGridRow(data).UserData = sumFormula;
      }
    }

    private Row GetGridRow(IBilansRow dataRow)
    {
      // Linear search by reference to the bound object; returns null when no grid row is bound to
      // it.
      return grid.Rows.Cast<Row>().Where(r => r.DataSource == dataRow).FirstOrDefault();
    }

    private string[] ParseFormula(string formula)
    {
      List<string> elements = new List<string>();

      formula = formula.Replace(" ", "");
      while (formula[0] == '[')
      {
        int firstBracket = formula.IndexOf(']');
        string number = formula.Substring(1, firstBracket - 1);
        elements.Add(number);
        if (firstBracket < formula.Length - 2)
        {
          firstBracket ++;
          string arithmeticExpression = formula[firstBracket].ToString();
          firstBracket ++;
          elements.Add(arithmeticExpression);
        }
        formula = formula.Substring(firstBracket);
      }

      return elements.ToArray();
    }

    /// <summary>
    /// Formula syntax after spaces are removed: bracketed terms joined by single-character
    /// operators, such as "[A1]+[A2]-[B]". Each term is looked up by Name in dataList; a name that
    /// is not found adds nothing. Only '+' and '-' are applied; a term after any other operator is
    /// skipped. A formula not starting with '[' gives a zero sum.
    /// </summary>
    private BilansRowSum CalculateSumFormula(string formula, SumBehaviourEnum sBehaviour)
    {
      BilansRowSum sum = new BilansRowSum();
      // The first term has no operator before it, so it is added.
      char currentOperator = '+';

      formula = formula.Replace(" ", "");
      while (formula[0] == '[')
      {
        int firstBracket = formula.IndexOf(']');
        string symbol = formula.Substring(1, firstBracket - 1);
        string reklasyfikacja = null;
        // A term of the form "$k(A1)" passes "k" as reklasyfikacja and looks up "A1" as the row
        // name.
        if (symbol.StartsWith("$"))
        {
          int startBracket = symbol.IndexOf('(');
          reklasyfikacja = symbol.Substring(1, startBracket - 1);
          int endBracket = symbol.IndexOf(')');
          symbol = symbol.Substring(startBracket + 1, endBracket - startBracket - 1);
        }

        var dataRow = dataList.Where(r => r.Name == symbol).FirstOrDefault();
        if (dataRow != null)
        {
          if (currentOperator == '+')
          {
            var gridRow = GetGridRow(dataRow);
            // In override mode a referenced summed row contributes its computed sum, so chains of
            // sums propagate; otherwise, or when that row has no UserData, its bound amounts are
            // used.
            if (sBehaviour == SumBehaviourEnum.OverrideValueWithSum && gridRow.UserData != null)
              sum.AddValuesFromData((BilansRowSum)(gridRow.UserData), reklasyfikacja);
            else
              sum.AddValuesFromData(dataRow, reklasyfikacja);
          }
          else if (currentOperator == '-')
          {
            var gridRow = GetGridRow(dataRow);
            if (sBehaviour == SumBehaviourEnum.OverrideValueWithSum && gridRow.UserData != null)
              sum.SubstractValuesFromData((BilansRowSum)(gridRow.UserData), reklasyfikacja);
            else
              sum.SubstractValuesFromData(dataRow, reklasyfikacja);
          }
        }

        // Only when at least two characters follow ']' are they read as the operator and the next
        // '['. Trace "[A]+[B]": ']' is at 2 of 7, so '+' is taken and "[B]" remains. On the last
        // term the text left starts with ']', which ends the loop.
        if (firstBracket < formula.Length - 2)
        {
          firstBracket++;
          currentOperator = formula[firstBracket];
          firstBracket++;
        }
        formula = formula.Substring(firstBracket);
      }

      return sum;
    }

    /// <summary>
    /// Adds every direct child of RowType.Uszczegolowienie; other children are ignored, and
    /// reklasyfikacja is never applied to details.
    /// </summary>
    private BilansRowSum CalculateSumFromDetails(BilansRowSum sum, IBilansRow row, SumBehaviourEnum sBehaviour)
    {
      if (sum == null)
        sum = new BilansRowSum();

      foreach(var data in row.ChildRows.Where(r => r.RowType == RowType.Uszczegolowienie))
      {
        var gridRow = GetGridRow(data);
        if (sBehaviour == SumBehaviourEnum.OverrideValueWithSum && gridRow.UserData != null)
          sum.AddValuesFromData((BilansRowSum)(gridRow.UserData), null);
        else
          sum.AddValuesFromData(data, null);
      }

      return sum;
    }


    #endregion

    #region Control Events

    /// <summary>
    /// Handles data cells with a bound IBilansRow and sets e.Handled; fixed cells and rows without
    /// bound data get default drawing.
    /// </summary>
    private void grid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
    {
      if (e.Row >= grid.Rows.Fixed && e.Col >= grid.Cols.Fixed)
      {
        if (e.Col == descriptionColIndex)
        {
          IBilansRow rowData = grid.Rows[e.Row].DataSource as IBilansRow;
          if (rowData != null)
          {
            // Example: Level 2 with levelIndentation 11 shifts the text 22 pixels right.
            int indentSpacing = rowData.Level * levelIndentation;
            e.Style.Margins.Left += indentSpacing;

            var origBackColor = e.Style.BackColor;
            var origForeColor = e.Style.ForeColor;
            var origFont = e.Style.Font;
            // Summed rows are bold and, in override mode, take the indentation colour to mark
            // computed values; detail rows are italic, which replaces bold because it is set
            // later.
            e.Style.BackColor = GetLevelColor(rowData.Level);
            if (IsRowBeingSummed(rowData))
            {
              e.Style.Font = mainRowBoldFont;
              if (sumBehaviour == SumBehaviourEnum.OverrideValueWithSum)
                e.Style.BackColor = indentationColor;
            }
            e.Style.ForeColor = Color.Black;

            if (rowData.RowType == RowType.Uszczegolowienie)
              e.Style.Font = detailsRowFont;

            // The style changes are undone right after DrawCell, so they do not remain on the
            // style used for other cells.
            e.DrawCell();
            e.Style.Font = origFont;
            e.Style.BackColor = origBackColor;
            e.Style.ForeColor = origForeColor;

            e.Style.Margins.Left -= indentSpacing;

            // Painted after the cell, the strip covers the indent plus the original left margin,
            // which stays empty, so the cell text is not covered. Example: indent 22 and margin 2
            // give a strip 24 pixels wide.
            Rectangle indentRect = new Rectangle(
              e.Bounds.Location,
              new Size(indentSpacing + e.Style.Margins.Left, e.Bounds.Height));
            e.Graphics.FillRectangle(indentationBrush, indentRect);

            Rectangle textRect = new Rectangle(
              e.Bounds.Location.X + indentRect.Width, e.Bounds.Location.Y,
              e.Bounds.Width - indentRect.Width, e.Bounds.Height);
            // The row Name is drawn at the top left in grey bold, inside the extra top margin made
            // in SetGridFontSize.
            e.Graphics.DrawString(rowData.Name, fieldNumberFont, filedNumberBrush, textRect.X, textRect.Y);

            Rectangle addDetailsBtnRect = GetAddDetailsBtnRectangle(e.Bounds);
            // The "..." button is drawn only while the grid allows editing.
            if(grid.AllowEditing)
              e.Graphics.DrawString(addDetailsButtonText, addDetailsButtonFont, addDetailsButtonBrush, addDetailsBtnRect);

            e.Handled = true;
            return;
          }
        }
        else
        {
          // Amount columns: rows without HasKwoty show empty text, and summed rows are bold.
          IBilansRow rowData = grid.Rows[e.Row].DataSource as IBilansRow;
          if (rowData != null)
          {
            // jeżeli wiersz nie ma kwot z nimi edytowanymi to nie wyświetlaj nic
            if (!rowData.HasKwoty)
              e.Text = "";

            var origBackColor = e.Style.BackColor;
            var origForeColor = e.Style.ForeColor;
            var origFont = e.Style.Font;

            bool isSumRow = IsRowBeingSummed(rowData);
            e.Style.BackColor = GetLevelColor(rowData.Level);
            if (isSumRow)
            {
              e.Style.Font = mainRowBoldFont;
              if (sumBehaviour == SumBehaviourEnum.OverrideValueWithSum)
                e.Style.BackColor = indentationColor;
              else if(sumBehaviour == SumBehaviourEnum.HintSumValue)
              {
                // The computed sum is formatted with the column's own format and compared as text
                // with the displayed value, so the cell turns MistyRose only when the visible
                // values differ. An empty or null sum text means no sum to compare.
                var sumaObliczona = grid.Rows[e.Row].UserData as BilansRowSum;
                if(sumaObliczona != null)
                {
                  var col = grid.Cols[e.Col];
                  string sumaKwotyText = sumaObliczona.GetKwotaAsString(col.Name, col.Format);
                  // jeżeli suma ma sens i jest różna od tego co w dokumencie to podświetl błąd
                  if (!string.IsNullOrEmpty(sumaKwotyText) && (sumaKwotyText != e.Text))
                    e.Style.BackColor = sumValueMismatchBackColor;
                }
              }
            }
            e.Style.ForeColor = Color.Black;

            if (rowData.RowType == RowType.Uszczegolowienie)
              e.Style.Font = detailsRowFont;
            e.DrawCell();
            e.Style.Font = origFont;
            e.Style.BackColor = origBackColor;
            e.Style.ForeColor = origForeColor;

            // In hint mode, after the cell is painted, the computed sum is drawn as "∑ = value" at
            // the top right of the cell, inside the top margin and clear of the right margin.
            if(sumBehaviour == SumBehaviourEnum.HintSumValue && isSumRow)
            {
              var sumaObliczona = grid.Rows[e.Row].UserData as BilansRowSum;
              if(sumaObliczona != null)
              {
                var col = grid.Cols[e.Col];
                string sumaKwotyText = sumaObliczona.GetKwotaAsString(col.Name, col.Format);
                if (!string.IsNullOrEmpty(sumaKwotyText))
                {
                  string textToDraw = "∑ = " + sumaKwotyText;
                  SizeF textSize = e.Graphics.MeasureString(textToDraw, fieldNumberFont);
                  var brush = filedNumberBrush;
    
                  Rectangle textRect = new Rectangle(
                    e.Bounds.Location.X + e.Bounds.Width - (int)Math.Ceiling(textSize.Width) - e.Style.Margins.Right, e.Bounds.Location.Y,
                    (int)Math.Ceiling(textSize.Width), (int)Math.Ceiling(textSize.Height));
                  e.Graphics.DrawString(textToDraw, fieldNumberFont, brush, textRect.X, textRect.Y);
                }
              }
            }

            e.Handled = true;
          }
        }
      }
    }

    private void grid_StartEdit(object sender, RowColEventArgs e)
    {
      // Every edit runs in the hidden numKwota box: decimal, format N2, value required.
      grid.Editor = numKwota;
    }

    /// <summary>
    /// Shows a hand cursor over the "..." button of a description cell. The grid's _EdycjaPoWejsciu
    /// flag is turned off while the hand is shown and on otherwise. The cursor and flag are set
    /// only when the cursor actually changes.
    /// </summary>
    private void grid_MouseMove(object sender, MouseEventArgs e)
    {
      HitTestInfo hitTest = grid.HitTest();
      Cursor cur = Cursors.Default;

      if (hitTest.Type == HitTestTypeEnum.Cell && hitTest.Column == descriptionColIndex)
      {
        Rectangle rect = grid.GetCellRect(hitTest.Row, hitTest.Column);
        // The cell rectangle and e.Location are both in grid client coordinates, so they can be
        // compared directly.
        if (GetAddDetailsBtnRectangle(rect).Contains(e.Location))
          cur = Cursors.Hand;
      }

      if (grid.Cursor != cur)
      {
        grid.Cursor = cur;
        grid._EdycjaPoWejsciu = grid.Cursor != Cursors.Hand;
      }
    }

    /// <summary>
    /// A left click on the "..." button, or a right click on any cell, opens the details menu, but
    /// only while the grid allows editing.
    /// </summary>
    private void grid_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        HitTestInfo hitTest = grid.HitTest();
        if (hitTest.Type == HitTestTypeEnum.Cell && hitTest.Column == descriptionColIndex)
        {
          Rectangle rect = grid.GetCellRect(hitTest.Row, hitTest.Column);
          if (GetAddDetailsBtnRectangle(rect).Contains(e.Location))
          {
            if (grid.AllowEditing)
              cmnuGrid.Show(grid, e.Location);
            return;
          }
        }
      }
      else if (e.Button == MouseButtons.Right)
      {
        HitTestInfo hitTest = grid.HitTest();
        if (hitTest.Type == HitTestTypeEnum.Cell)
        {
          // The clicked cell becomes current first, because cmnuGrid_Opening and the menu handlers
          // act on grid.Row.
          grid.Row = hitTest.Row;
          grid.Col = hitTest.Column;

          if(grid.AllowEditing)
            cmnuGrid.Show(grid, e.Location);
        }
      }
    }

    /// <summary>
    /// Cancels the event for any cell that IsCellEditable rejects.
    /// </summary>
    private void grid_TestujMozliwoscEdycjiDlaTabulacji(object sender, RowColEventArgs e)
    {
      e.Cancel = !IsCellEditable(e.Row, e.Col);
    }

    /// <summary>
    /// Add is shown for rows with CanHaveDetails, remove for detail rows, and the separator only
    /// when both are shown.
    /// </summary>
    private void cmnuGrid_Opening(object sender, CancelEventArgs e)
    {
      bool visible = false;
      bool deatilsVisible = false;
      if (grid.Row >= grid.Rows.Fixed)
      {
        var rowData = grid.Rows[grid.Row].DataSource as IBilansRow;

        if(rowData != null)
        {
          if (rowData.CanHaveDetails)
            visible = true;

          if (rowData.RowType == RowType.Uszczegolowienie)
            deatilsVisible = true;
        }
      }

      mnuAddDetails.Enabled = visible;
      mnuAddDetails.Visible = visible;

      mnuRemoveDetails.Enabled = deatilsVisible;
      mnuRemoveDetails.Visible = deatilsVisible;

      // jeżeli nie ma w ogóle to nie potrzeba dzielić tego od siebie
      sepRemoveDetails.Visible = deatilsVisible && visible;
    }

    /// <summary>
    /// Inserts a new detail row from AddDetails at the end of the current row's subtree, recomputes
    /// the sums and selects the new row.
    /// </summary>
    private void mnuAddDetails_Click(object sender, EventArgs e)
    {
      if (grid.Row >= grid.Rows.Fixed)
      {
        var rowData = grid.Rows[grid.Row].DataSource as IBilansRow;
        if (rowData != null)
        {
          int parentIndex = dataList.IndexOf(rowData);
          // The first later row at the same or a shallower level marks the end of the subtree.
          // Example: P (level 1), D1 (level 2), Q (level 1); adding to P finds Q, so the new row
          // goes after D1. With no such row the new one is appended.
          var nextSibling = dataList.Skip(parentIndex + 1).Where(r => r.Level <= rowData.Level).FirstOrDefault();

          bool wasDetailsEmpty = rowData.HasDetails == false;

          var newData = rowData.AddDetails();
          if (newData == null)
            return;

          // For a first detail on a row without a formula, the parent's amounts are given to the
          // detail, so the detail sum equals the old value; in override mode the parent then shows
          // the same totals.
          if (!rowData.HasSumFormula && wasDetailsEmpty)
          {
            // wszystkie kwoty przenosimy do uszczegółowienia
            newData.KwotaA = rowData.KwotaA;
            newData.KwotaB = rowData.KwotaB;
            newData.KwotaB1 = rowData.KwotaB1;
          }

          int dataInsertIndex;
          if (nextSibling != null)
            dataInsertIndex = dataList.IndexOf(nextSibling);
          else
            dataInsertIndex = dataList.Count;
          dataList.Insert(dataInsertIndex, newData);

          CalculateAllSums2();
          // The grid shows dataList in order after the fixed rows, so list index plus fixed rows
          // is the new grid row.
          grid.Row = dataInsertIndex + grid.Rows.Fixed;
        }
      }
    }

    /// <summary>
    /// Only detail rows can be removed; the removal includes their nested details, and sums are
    /// recomputed afterwards.
    /// </summary>
    private void mnuRemoveDetails_Click(object sender, EventArgs e)
    {
      if (grid.Row >= grid.Rows.Fixed)
      {
        var rowData = grid.Rows[grid.Row].DataSource as IBilansRow;
        if (rowData != null && rowData.RowType == RowType.Uszczegolowienie)
        {
          RemoveDetailRows(rowData);
          CalculateAllSums2();
        }
      }
    }

    private void RemoveDetailRows(IBilansRow row)
    {
      // Any open editor is closed before its row can leave the bound list.
      grid.FinishEditing();

      // Children are removed first, depth-first, over a copy, so the loop is not affected as each
      // child is detached from this row.
      foreach (var child in row.ChildRows.ToArray())
      {
        RemoveDetailRows(child);
      }

      // The row leaves both the bound list, and so the grid, and its parent's details.
      dataList.Remove(row);
      row.ParentRow.RemoveDetails(row);
    }
				

    /// <summary>
    /// Only amount edits change sums; editing the description of a detail row leaves them as they
    /// are.
    /// </summary>
    private void grid_AfterEdit(object sender, RowColEventArgs e)
    {
      if (e.Col != descriptionColIndex)
        CalculateAllSums2();
    }

    #endregion
  }


}
