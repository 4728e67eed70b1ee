/*
 * Adapts a TKwotaOkres record to the IInformacjaDodatkowaRow shape used for rows of additional
 * information, with just two of the six amount columns backed by data. KwotaRBA reads and writes
 * the record's RB value directly, and KwotaRPA maps to RP, whose presence is governed by
 * RPSpecified. The other amount columns and the legal-reference strings return null and drop
 * writes. The constructor fixes the row as a Main row whose only editable optional column is RPA
 * and which takes no detail rows, so the detail methods return null and RemoveDetails changes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{


  public class InformacjaDodatkowaKwotaRow : IInformacjaDodatkowaRow
  {

    /// <summary>
    /// The wrapped record; every read and write of KwotaRBA and KwotaRPA goes straight to it, and
    /// DataSource hands the same object back out.
    /// </summary>
    private TKwotaOkres _dataSource;

    /// <summary>
    /// Column flags are written only by the constructor through the private setters, so they stay
    /// fixed for the life of the row.
    /// </summary>
    private bool _kwotaRBBCanHaveValue;
    private bool _kwotaRBCCanHaveValue;
    private bool _kwotaRPACanHaveValue;
    private bool _kwotaRPBCanHaveValue;
    private bool _kwotaRPCCanHaveValue;
    private bool _canHaveDetails;

    // Wspólne
    private string _name;
    private string _description;
    private int _level;
    private RowType _rowType;
    private IInformacjaDodatkowaRow _parentRow;


    /// <summary>
    /// Passes string.Empty for both name and description, whereas the two-argument overload leaves
    /// the description null.
    /// </summary>
    public InformacjaDodatkowaKwotaRow (TKwotaOkres data)
      : this (data, string.Empty, string.Empty)
    {
    }
    public InformacjaDodatkowaKwotaRow (TKwotaOkres data, string name)
      : this (data, name, null)
    {
    }
    public InformacjaDodatkowaKwotaRow (TKwotaOkres data, string name, string description)
    {
      _dataSource = data;
      Name = name;
      Description = description;
      _setRowType (RowType.Main);


      // Only RPA is marked as able to hold a value, matching the fact that KwotaRPA is the only
      // nullable amount here that stores anything.
      _setKwotaRBBCanHaveValue (false);
      _setKwotaRBCCanHaveValue (false);
      _setKwotaRPBCanHaveValue (false);
      _setKwotaRPACanHaveValue (true);
      _setKwotaRPCCanHaveValue (false);
      _setCanHaveDetails (false);
    }


    public decimal KwotaRBA
    {
      get
      {
        return _dataSource.RB;
      }
      set
      {
        _dataSource.RB = value;
      }
    }
    /// <summary>
    /// Column not backed by this record: reads give null and assigned values are discarded.
    /// </summary>
    public decimal? KwotaRBB
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    public decimal? KwotaRBC
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    public decimal? KwotaRPA
    {
      get
      {
        // When RPSpecified is false the stored RP is ignored and null comes back, even if RP still
        // holds an earlier number.
        return _dataSource.RPSpecified ? _dataSource.RP : new Nullable<decimal>();
      }
      set
      {
        // Clearing only lowers the flag and leaves RP as it was: setting 5 then null makes the
        // getter return null while RP still holds 5, and a later non-null set overwrites it.
        if (value.HasValue == false)
        {
          _dataSource.RPSpecified = false;
        }
        else
        {
          _dataSource.RPSpecified = true;
          _dataSource.RP = value.Value;
        }
      }
    }
    public decimal? KwotaRPB
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    public decimal? KwotaRPC
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    public bool KwotaRBBCanHaveValue
    {
      get
      {
        return _kwotaRBBCanHaveValue;
      }
    }
    private void _setKwotaRBBCanHaveValue (bool value)
    {
      _kwotaRBBCanHaveValue = value;
    }
    public bool KwotaRBCCanHaveValue
    {
      get
      {
        return _kwotaRBCCanHaveValue;
      }
    }
    private void _setKwotaRBCCanHaveValue (bool value)
    {
      _kwotaRBCCanHaveValue = value;
    }
    public bool KwotaRPACanHaveValue
    {
      get
      {
        return _kwotaRPACanHaveValue;
      }
    }
    private void _setKwotaRPACanHaveValue (bool value)
    {
      _kwotaRPACanHaveValue = value;
    }
    public bool KwotaRPBCanHaveValue
    {
      get
      {
        return _kwotaRPBCanHaveValue;
      }
    }
    private void _setKwotaRPBCanHaveValue (bool value)
    {
      _kwotaRPBCanHaveValue = value;
    }
    public bool KwotaRPCCanHaveValue
    {
      get
      {
        return _kwotaRPCCanHaveValue;
      }
    }
    private void _setKwotaRPCCanHaveValue (bool value)
    {
      _kwotaRPCCanHaveValue = value;
    }

    public bool CanHaveDetails
    {
      get
      {
        return _canHaveDetails;
      }
    }
    private void _setCanHaveDetails (bool value)
    {
      _canHaveDetails = value;
    }

    public string Name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = value;
      }
    }

    public string Description
    {
      get
      {
        return _description;
      }
      set
      {
        _description = value;
      }
    }

    /// <summary>
    /// Legal-reference fields are not carried by this record; they read as null and ignore
    /// assignments.
    /// </summary>
    public string PodstawaPrawna
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    public string Art
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    public string Ust
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    public string Pkt
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    public string Lit
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    public int Level
    {
      get
      {
        return _level;
      }
      set
      {
        _level = value;
      }
    }

    public RowType RowType
    {
      get
      {
        return _rowType;
      }
    }
    private void _setRowType (RowType rowType)
    {
      _rowType = rowType;
    }

    /// <summary>
    /// Stays empty in this class since no method here adds to it.
    /// </summary>
    public List<IInformacjaDodatkowaRow> ChildRows
    {
      get
      {
        return _childRows;
      }
    }
    public IInformacjaDodatkowaRow ParentRow
    {
      get
      {
        return _parentRow;
      }
      set
      {
        _parentRow = value;
      }
    }
    public object DataSource
    {
      get
      {
        return _dataSource;
      }
    }

    /// <summary>
    /// This row takes no details, so every add request returns null instead of a new row.
    /// </summary>
    public IInformacjaDodatkowaRow AddDetailsUser ()
    {
      return null;
    }

    public IInformacjaDodatkowaRow AddDetailsUser (object data)
    {
      return null;
    }

    public IInformacjaDodatkowaRow AddDetailsOther ()
    {
      return null;
    }

    public IInformacjaDodatkowaRow AddDetailsOther (object data)
    {
      return null;
    }

    public void RemoveDetails (IInformacjaDodatkowaRow wierszUszczegolowienia)
    {
      
    }


    private List<IInformacjaDodatkowaRow> _childRows = new List<IInformacjaDodatkowaRow> ();

  }
}
