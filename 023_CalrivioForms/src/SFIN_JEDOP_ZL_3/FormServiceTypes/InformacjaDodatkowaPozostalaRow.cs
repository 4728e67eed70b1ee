/*
 * Adapts a TKwotaOkresInformacjiDodatkowej record, which holds separate RB and RP amount groups,
 * to the IInformacjaDodatkowaRow shape as a Details row. Each group carries a required KwotaA plus
 * optional KwotaB and KwotaC guarded by their Specified flags, and the six Kwota properties map
 * onto them, A/B/C for RB and for RP. The constructor makes sure both groups exist before any
 * property touches them and marks all five optional columns as editable. The row itself takes no
 * further details, so the detail methods return null and RemoveDetails does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Calrivio.Forms.SFIN_JEDOP_ZL_3.FormServiceTypes
{



  public class InformacjaDodatkowaPozostalaRow : IInformacjaDodatkowaRow
  {

    /// <summary>
    /// Both RB and RP are dereferenced without checks by every amount property, which depends on
    /// the constructor having filled them in.
    /// </summary>
    private TKwotaOkresInformacjiDodatkowej _dataSource;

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


    public InformacjaDodatkowaPozostalaRow (TKwotaOkresInformacjiDodatkowej data)
      : this (data, string.Empty, string.Empty)
    {
    }
    /// <summary>
    /// Unlike the one-argument overload, this leaves the description null rather than empty.
    /// </summary>
    public InformacjaDodatkowaPozostalaRow (TKwotaOkresInformacjiDodatkowej data, string name)
      : this (data, name, null)
    {
    }
    public InformacjaDodatkowaPozostalaRow (TKwotaOkresInformacjiDodatkowej data, string name, string description)
    {
      _dataSource = data;
      Name = name;
      Description = description;
      // Marked as a detail row; all five optional amount columns are editable, while further
      // nesting is refused.
      _setRowType (RowType.Details);


      _setKwotaRBBCanHaveValue (true);
      _setKwotaRBCCanHaveValue (true);
      _setKwotaRPBCanHaveValue (true);
      _setKwotaRPACanHaveValue (true);
      _setKwotaRPCCanHaveValue (true);
      _setCanHaveDetails (false);

      // The passed-in record is modified in place: missing groups are created here so later
      // getters and setters never meet a null RB or RP, and the caller sees the new objects
      // through its own reference.
      if (data.RB == null)
      {
        data.RB = new TKwotaInformacjiDodatkowej();
      }
      if (data.RP == null)
      {
        data.RP = new TKwotaInformacjiDodatkowej();
      }
    }


    public decimal KwotaRBA
    {
      get
      {
        return _dataSource.RB.KwotaA;
      }
      set
      {
        _dataSource.RB.KwotaA = value;
      }
    }
    public decimal? KwotaRBB
    {
      get
      {
        // Null comes back when KwotaBSpecified is false, regardless of what KwotaB holds.
        return _dataSource.RB.KwotaBSpecified ? _dataSource.RB.KwotaB : new Nullable<decimal>();
      }
      set
      {
        // Assigning null only clears the flag; KwotaB keeps its old number until a non-null value
        // is assigned.
        if (value.HasValue == false)
        {
          _dataSource.RB.KwotaBSpecified = false;
        }
        else
        {
          _dataSource.RB.KwotaBSpecified = true;
          _dataSource.RB.KwotaB = value.Value;
        }
      }
    }
    public decimal? KwotaRBC
    {
      get
      {
        return _dataSource.RB.KwotaCSpecified ? _dataSource.RB.KwotaC : new Nullable<decimal>();
      }
      set
      {
        if (value.HasValue == false)
        {
          _dataSource.RB.KwotaCSpecified = false;
        }
        else
        {
          _dataSource.RB.KwotaCSpecified = true;
          _dataSource.RB.KwotaC = value.Value;
        }
      }
    }
    /// <summary>
    /// Though typed as nullable for the interface, RP.KwotaA is returned as a plain number, so the
    /// getter never yields null.
    /// </summary>
    public decimal? KwotaRPA
    {
      get
      {
        return _dataSource.RP.KwotaA;
      }
      set
      {
        // Null cannot be stored, so it becomes zero: assigning null and reading back gives 0, not
        // null, unlike KwotaRPB and KwotaRPC.
        if (value.HasValue)
        {
          _dataSource.RP.KwotaA = value.Value;
        }
        else
        {
          _dataSource.RP.KwotaA = decimal.Zero;
        }
      }
    }
    public decimal? KwotaRPB
    {
      get
      {
        return _dataSource.RP.KwotaBSpecified ? _dataSource.RP.KwotaB : new Nullable<decimal>();
      }
      set
      {
        if (value.HasValue == false)
        {
          _dataSource.RP.KwotaBSpecified = false;
        }
        else
        {
          _dataSource.RP.KwotaBSpecified = true;
          _dataSource.RP.KwotaB = value.Value;
        }
      }
    }
    public decimal? KwotaRPC
    {
      get
      {
        return _dataSource.RP.KwotaCSpecified ? _dataSource.RP.KwotaC : new Nullable<decimal>();
      }
      set
      {
        if (value.HasValue == false)
        {
          _dataSource.RP.KwotaCSpecified = false;
        }
        else
        {
          _dataSource.RP.KwotaCSpecified = true;
          _dataSource.RP.KwotaC = value.Value;
        }
      }
    }

    /// <summary>
    /// Flags are set once by the constructor through the private setters and never change
    /// afterwards.
    /// </summary>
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
    /// Nothing in this class adds to this list, so it remains empty.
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
    /// Detail rows cannot be attached here, so each add overload returns null.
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
