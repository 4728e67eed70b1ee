/*
 * Wraps a TKwotyPozycji object as a main row in the same IBilansRow tree that holds
 * BilansDetailsRow children, passing amounts through to it and raising PropertyChanged on each
 * change. Because the wrapped type is known only at run time, the constructor finds by reflection
 * the property that holds the array of detail entries. AddDetails and RemoveDetails read, rebuild
 * and write that array through this property. Child rows are BilansDetailsRow objects kept in
 * _childRows alongside the array.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

#endregion
namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{
  #region  Class: BilansRow

  public class BilansRow : INotifyPropertyChanged, IBilansRow
  {
    #region Fields

    private TKwotyPozycji _dataSource;
    /// <summary>
    /// Property of the data's runtime type that holds the detail entries. It is null when the type
    /// has none, in which case AddDetails adds nothing.
    /// </summary>
    private PropertyInfo _uszczegolowieniaDataSource;

    // Wspólne
    private string _name;
    /// <summary>
    /// Kept in the row only, not in the data, unlike the description of a details row.
    /// </summary>
    private string _description;
    private int _level;
    private bool _wierszZaawSuma;
    private string _nazwaWierszaZaawSuma;
    private RowType _rowType;
    private IBilansRow _parentRow;

    #endregion
    #region Constructors

    public BilansRow (TKwotyPozycji data)
      : this (data, string.Empty, string.Empty)
    {
    }
    public BilansRow (TKwotyPozycji data, string name)
      : this (data, name, null)
    {
    }
    public BilansRow (TKwotyPozycji data, string name, string description)
    {
      _dataSource = data;
      Name = name;
      Description = description;
      _setRowType (RowType.Main);

      // Uses the runtime type, so properties declared on a derived type are found too.
      var dataType = data.GetType ();
      // Among properties assignable to TKwotyPozycjiSprawozdania[], the query parses the text from
      // the first to the last digit of each name, or uses 0 if there are none, and keeps the
      // lowest. For example, "P2" and "P10" give 2 and 10, so "P2" is chosen, while a name with no
      // digits would win over both. The result is null if nothing matches.
      Type typeArray = typeof (TKwotyPozycjiSprawozdania[]);
      // Znajdz właściwość z dodatkowymi wierszami
      _uszczegolowieniaDataSource =
       dataType.GetProperties()
      .Where(
       (p) => 
        typeArray.IsAssignableFrom(p.PropertyType)
      ).Select(
        (p) => new { pi = p, firstDigit = p.Name.IndexOfAny("0123456789".ToCharArray()) }
      ).Select(
        (p) => new { p.pi, p.firstDigit, lastDigit = (p.firstDigit >= 0 ? p.pi.Name.LastIndexOfAny("0123456789".ToCharArray()) : -1) }
      ).Select(
        (p) => new { p.pi, p.lastDigit, value = p.lastDigit >= 0 ? int.Parse(p.pi.Name.Substring(p.firstDigit, (p.lastDigit - p.firstDigit) + 1)) : 0}
      ).OrderBy(
        (p) => p.value
      ).Select(
        (p) => p.pi
      ).FirstOrDefault ();
    }

    #endregion
    #region Properties

    public bool HasKwoty
    {
      get { return true; }
    }

    public decimal KwotaA
    {
      get { return _dataSource.KwotaA; }
      set
      {
        _dataSource.KwotaA = value;
        RaisePropertyChanged ("KwotaA");
      }
    }
    public decimal KwotaB
    {
      get { return _dataSource.KwotaB; }
      set
      {
        _dataSource.KwotaB = value;
        RaisePropertyChanged ("KwotaB");
      }
    }
    /// <summary>
    /// Returns null when KwotaB1Specified is false. Setting null clears only the flag and keeps the
    /// old KwotaB1.
    /// </summary>
    public decimal? KwotaB1
    {
      get
      {

        return
         _dataSource.KwotaB1Specified
          ? _dataSource.KwotaB1
          : new Nullable<decimal> ()
        ;
      }
      set
      {
        if (value.HasValue == false)
        {
          _dataSource.KwotaB1Specified = false;
        }
        else
        {
          _dataSource.KwotaB1Specified = true;
          _dataSource.KwotaB1 = value.Value;
        }
        RaisePropertyChanged ("KwotaB1");
      }
    }

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Returns the text after the last underscore, so "X_U_" gives an empty string and "AB" gives
    /// "AB". The setter ignores its value.
    /// </summary>
    public string LocalName
    {
      get
      {
        if (string.IsNullOrEmpty (Name) == false)
        {
          int lastKreska = Name.LastIndexOf ('_');
          if (lastKreska < 0)
          {
            return Name;
          }
          else
          {
            return Name.Substring (lastKreska + 1);
          }
        }
        return Name;
      }
      set
      {
      }
    }
    public string Description
    {
      get { return _description; }
      set { _description = value; }
    }
    public int Level
    {
      get { return _level; }
      set { _level = value; }
    }
    public bool HasSumFormula
    {
      get { return _wierszZaawSuma; }
      set { _wierszZaawSuma = value; }
    }
    public string SumFormula
    {
      get { return _nazwaWierszaZaawSuma; }
      set { _nazwaWierszaZaawSuma = value; }
    }
    /// <summary>
    /// True when any child row is a details row.
    /// </summary>
    public bool HasDetails
    {
      get
      {
        if (ChildRows != null)
        {
          return ChildRows.Any((r) => r.RowType == RowType.Details);
        }
        return false;
      }
    }
    public bool CanHaveDetails
    {
      get { return true; }
    }

    public RowType RowType
    {
      get { return _rowType; }
    }
    private void _setRowType (RowType rowType)
    {
      _rowType = rowType;
    }

    public List<IBilansRow> ChildRows
    {
      get { return _childRows; }
    }
    public IBilansRow ParentRow
    {
      get { return _parentRow; }
      set { _parentRow = value; }
    }
    public object DataSource
    {
      get { return _dataSource; }
    }

    /// <summary>
    /// Creates an empty entry with its own amounts object before adding it.
    /// </summary>
    public IBilansRow AddDetails ()
    {
      var wierszUszczegoawiajacyData = new TKwotyPozycjiSprawozdania ();
      wierszUszczegoawiajacyData.KwotyPozycji = new TKwotyPozycji ();
      return AddDetails (wierszUszczegoawiajacyData);
    }

    public IBilansRow AddDetails (object data)
    {
      return AddDetails (data as TKwotyPozycjiSprawozdania);
    }

    public IBilansRow AddDetails (TKwotyPozycjiSprawozdania detailsData)
    {
      IBilansRow wierszUszczegoawiajacy = null;
      // With no array property on the data type, nothing is created and null is returned.
      if (_uszczegolowieniaDataSource != null)
      {
        if (detailsData.KwotyPozycji == null)
        {
          detailsData.KwotyPozycji = new TKwotyPozycji ();
        }

        if (string.IsNullOrEmpty (detailsData.NazwaPozycji))
        {
          // An unnamed entry is named after this row, e.g. a row named "A1" gives "A1_U_".
          var name = Name + "_U_";
          detailsData.NazwaPozycji = name;
        }

        wierszUszczegoawiajacy = new BilansDetailsRow (detailsData);

        wierszUszczegoawiajacy.Level = Level + 1;
        // All children of one row get the same Name, this row's Name plus "_U_".
        wierszUszczegoawiajacy.Name = Name + "_U_";

        _childRows.Add (wierszUszczegoawiajacy);
        wierszUszczegoawiajacy.ParentRow = this;

        // Reads the current array through reflection. It may be null when the data has no entries
        // yet.
        var s = (TKwotyPozycjiSprawozdania[])_uszczegolowieniaDataSource.GetValue (_dataSource, null);

        bool addToArray = true;

        // An entry already in the array is not added again, though a child row is still made for
        // it.
        if (s != null && s.Contains (detailsData))
        {
          addToArray = false;
        }

        if (addToArray)
        {
          // Grows the array by one: 2 entries become 3 with the new one at index 2, and a null
          // array becomes a one-element array.
          var sLen = s != null ? s.Length + 1 : 1;

          Array.Resize (ref s, sLen);
          s[s.Length - 1] = detailsData;

          // The resized array is a new object and must be written back to the property for the
          // entry to be kept.
          _uszczegolowieniaDataSource.SetValue (_dataSource, s, null);
        }
      }

      return wierszUszczegoawiajacy;
    }

    public void RemoveDetails (IBilansRow wierszUszczegolowienia)
    {
      wierszUszczegolowienia.ParentRow = null;
      _childRows.Remove (wierszUszczegolowienia);

      // Keeps only entries that are not the removed row's DataSource, compared by reference, and
      // writes the shorter array back.
      var s = (TKwotyPozycjiSprawozdania[])_uszczegolowieniaDataSource.GetValue (_dataSource, null);

      s = s.Where ((_) => _ != wierszUszczegolowienia.DataSource).ToArray ();

      _uszczegolowieniaDataSource.SetValue (_dataSource, s, null);
    }

    #endregion
    #region Children

    /// <summary>
    /// Created with the row and never replaced. AddDetails and RemoveDetails change it together
    /// with the data array.
    /// </summary>
    private List<IBilansRow> _childRows = new List<IBilansRow> ();

    #endregion
    #region INotifyPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Copies the handler to a local first, so a subscriber leaving between the null check and the
    /// call cannot cause a call on null.
    /// </summary>
    protected void RaisePropertyChanged (string propertyName)
    {
      var t = PropertyChanged;
      if (t != null)
      {
        t (this, new PropertyChangedEventArgs (propertyName));
      }
    }

    #endregion
  }

  #endregion
}
