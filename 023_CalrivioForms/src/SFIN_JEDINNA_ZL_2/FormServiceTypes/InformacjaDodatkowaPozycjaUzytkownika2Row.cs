/*
 * Wraps one TKwotaOkresUzytkownikaInformacjiDodatkowej item as an editable
 * IInformacjaDodatkowaRow. Its RB and RP amount properties read and write the wrapped object
 * directly, so edits land in the underlying data. Every constructor ends in the three-argument
 * one, which fixes the row type to Details, switches on details and the optional amounts, and
 * creates any missing Kwoty, RB and RP. AddDetailsUser and RemoveDetails keep two structures in
 * step: the row tree (ChildRows, ParentRow, Level) and the data's Podpozycja array.
 * PodstawaPrawna, Art, Ust, Pkt and Lit carry no data for this item type.
 */
using System.Linq;
using System;
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2.FormServiceTypes
{
  public class InformacjaDodatkowaPozycjaUzytkownika2Row : IInformacjaDodatkowaRow
  {
    private TKwotaOkresUzytkownikaInformacjiDodatkowej _data;
    /// <summary>
    /// A null data argument throws before any constructor body runs, because data.NazwaPozycji is
    /// read while chaining. The existing NazwaPozycji is passed back as the description, so it is
    /// written back unchanged.
    /// </summary>
    public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data) : this(data, string.Empty, data.NazwaPozycji)
    { }

    public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name)
      : this(data, name, data.NazwaPozycji)
    { }

    #region Values

    public decimal KwotaRBA
    {
      // KwotaA is a plain decimal with no Specified flag. It can be read without checks only
      // because the constructor has already made sure RB exists.
      get { return _data.Kwoty.RB.KwotaA; }
      set { _data.Kwoty.RB.KwotaA = value; }
    }

    public decimal? KwotaRBB
    {
      // The Specified flag alone decides null, whatever KwotaB holds. Setting 5 and then null
      // makes the getter return null, while KwotaB still stores 5 behind the cleared flag.
      get { return _data.Kwoty.RB.KwotaBSpecified ? (decimal?)_data.Kwoty.RB.KwotaB : null; }
      set
      {
        if (value == null)
        {
          _data.Kwoty.RB.KwotaBSpecified = false;
        }
        else
        {
          _data.Kwoty.RB.KwotaBSpecified = true;
          _data.Kwoty.RB.KwotaB = value.Value;
        }
      }
    }

    public decimal? KwotaRBC
    {
      get { return _data.Kwoty.RB.KwotaCSpecified ? (decimal?)_data.Kwoty.RB.KwotaC : null; }
      set
      {
        if (value == null)
        {
          _data.Kwoty.RB.KwotaCSpecified = false;
        }
        else
        {
          _data.Kwoty.RB.KwotaCSpecified = true;
          _data.Kwoty.RB.KwotaC = value.Value;
        }
      }
    }

    public decimal? KwotaRPA
    {
      get { return _data.Kwoty.RP.KwotaA; }
      // RP.KwotaA cannot be absent, so null is stored as 0. Setting null and reading back gives 0,
      // not null.
      set { _data.Kwoty.RP.KwotaA = value ?? 0; }
    }

    public decimal? KwotaRPB
    {
      get { return _data.Kwoty.RP.KwotaBSpecified ? (decimal?)_data.Kwoty.RP.KwotaB : null; }
      set
      {
        if (value == null)
        {
          _data.Kwoty.RP.KwotaBSpecified = false;
        }
        else
        {
          _data.Kwoty.RP.KwotaBSpecified = true;
          _data.Kwoty.RP.KwotaB = value.Value;
        }
      }
    }

    public decimal? KwotaRPC
    {
      get { return _data.Kwoty.RP.KwotaCSpecified ? (decimal?)_data.Kwoty.RP.KwotaC : null; }
      set
      {
        if (value == null)
        {
          _data.Kwoty.RP.KwotaCSpecified = false;
        }
        else
        {
          _data.Kwoty.RP.KwotaCSpecified = true;
          _data.Kwoty.RP.KwotaC = value.Value;
        }
      }
    }
    #endregion

    #region CanHaveValues

    /// <summary>
    /// These flags are set only by the constructor through the private setters, so callers can read
    /// them but never change them.
    /// </summary>
    private bool _KwotaRBBCanHaveValue;
    public bool KwotaRBBCanHaveValue { get { return this._KwotaRBBCanHaveValue; } }
    private void setKwotaRBBCanHaveValue(bool value) { _KwotaRBBCanHaveValue = value; }

    private bool _KwotaRBCCanHaveValue;
    public bool KwotaRBCCanHaveValue { get { return this._KwotaRBCCanHaveValue; } }
    private void setKwotaRBCCanHaveValue(bool value) { _KwotaRBCCanHaveValue = value; }

    private bool _KwotaRPACanHaveValue;
    public bool KwotaRPACanHaveValue { get { return this._KwotaRPACanHaveValue; } }
    private void setKwotaRPACanHaveValue(bool value) { _KwotaRPACanHaveValue = value; }

    private bool _KwotaRPBCanHaveValue;
    public bool KwotaRPBCanHaveValue { get { return this._KwotaRPBCanHaveValue; } }
    private void setKwotaRPBCanHaveValue(bool value) { _KwotaRPBCanHaveValue = value; }

    private bool _KwotaRPCCanHaveValue;
    public bool KwotaRPCCanHaveValue { get { return this._KwotaRPCCanHaveValue; } }
    private void setKwotaRPCCanHaveValue(bool value) { _KwotaRPCCanHaveValue = value; }

    private bool _CanHaveDetails;
    public bool CanHaveDetails { get { return this._CanHaveDetails; } }
    private void setCanHaveDetails(bool value) { _CanHaveDetails = value; }
    #endregion


    private string _Name;
    public string Name { get { return _Name; } set { _Name = value; } }

    public string Description
    {
      get
      {
        // If NazwaPozycji is null, appending it adds nothing, so the getter returns an empty
        // string rather than null.
        var sb = new System.Text.StringBuilder();
        sb.Append(_data.NazwaPozycji);

        return sb.ToString();
      }
      set
      {
        _data.NazwaPozycji = value;
      }
    }

    /// <summary>
    /// This item type has nowhere to store these values. The getters always return null and the
    /// setters discard what they are given.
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


    private int _Level;
    public int Level { get { return _Level; } set { _Level = value; } }

    private RowType _RowType;
    public RowType RowType { get { return _RowType; } }
    private void setRowType(RowType value) { _RowType = value; }

    private List<IInformacjaDodatkowaRow> _ChildRows = new List<IInformacjaDodatkowaRow>();
    public List<IInformacjaDodatkowaRow> ChildRows { get { return _ChildRows; } }
    private IInformacjaDodatkowaRow _ParentRow;
    public IInformacjaDodatkowaRow ParentRow { get { return _ParentRow; } set { _ParentRow = value; } }

    /// <summary>
    /// Returns the wrapped object itself, so changes made through this row's properties show up in
    /// it.
    /// </summary>
    public object DataSource { get { return _data; } }

    public IInformacjaDodatkowaRow AddDetailsUser()
    {
      
      // Only Kwoty is created here. The typed overload fills in RB and RP.
      var tmp = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
      tmp.Kwoty = new TKwotaOkresInformacjiDodatkowej();
      return AddDetailsUser(tmp);
    }
    public IInformacjaDodatkowaRow AddDetailsUser(object data)
    {
      // The argument must be a TKwotaOkresUzytkownikaInformacjiDodatkowej. The as cast turns any
      // other object into null, and the typed overload then reads detailsData.Kwoty from it.
      return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
    }

    public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
    {
      IInformacjaDodatkowaRow result = null;

      if (detailsData.Kwoty == null)
      {
        detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
      }

      if (detailsData.Kwoty.RB == null)
      {
        detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowej();
      }

      if (detailsData.Kwoty.RP == null)
      {
        detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
      }

      // An unnamed child gets the parent's Name plus "x" as its NazwaPozycji. For example, a
      // parent named "P1" gives "P1x".
      if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
      {
        string uname = Name + "x";
        detailsData.NazwaPozycji = uname;
      }

      // The child sits one level deeper and its Name also gets "x" added. A child of a level-0 row
      // "A" is level 1 "Ax", and its own child is level 2 "Axx".
      result = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
      (result as InformacjaDodatkowaPozycjaUzytkownika2Row).Level = this.Level + 1;
      (result as InformacjaDodatkowaPozycjaUzytkownika2Row).Name = this.Name + "x";
      ChildRows.Add(result);
      (result as InformacjaDodatkowaPozycjaUzytkownika2Row).ParentRow = this;
      // If detailsData is already in Podpozycja, it is not appended again. A new row is still
      // created and added to ChildRows.
      var items = _data.Podpozycja;
      var add = true;
      if (items != null)
      {
        if (items.Contains(detailsData))
        {
          add = false;
        }
      }

      if (add)
      {
        // Array.Resize creates a new array when items is null. A null Podpozycja becomes length 1,
        // and one with 2 entries becomes length 3 with detailsData in the last slot.
        var count = (items != null) ? items.Length + 1 : 1;
        Array.Resize(ref items, count);
        items[items.Length - 1] = detailsData;
        _data.Podpozycja = items;
      }

      return result;
    }

    /// <summary>
    /// Only user-defined details are supported, so both AddDetailsOther overloads return null and
    /// add nothing.
    /// </summary>
    public IInformacjaDodatkowaRow AddDetailsOther()
    {
      return null;
    }

    public IInformacjaDodatkowaRow AddDetailsOther(object data)
    {
      return null;
    }

    /// <summary>
    /// The argument must be an InformacjaDodatkowaPozycjaUzytkownika2Row, because its _data is read
    /// through an as cast. Podpozycja must be non-null, since Where is called on it.
    /// </summary>
    public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
    {
      wierszUszczegolowienia.ParentRow = null;
      this.ChildRows.Remove(wierszUszczegolowienia);

      var result = _data.Podpozycja;
      // Filters out the child's data object and stores a new, shorter array. Other entries keep
      // their order.
      result = result.Where(item => item != (wierszUszczegolowienia as InformacjaDodatkowaPozycjaUzytkownika2Row)._data).ToArray();
      _data.Podpozycja = result;
    }


    /// <summary>
    /// The Description setter writes only NazwaPozycji, so it can run before the null checks below
    /// create Kwoty, RB and RP.
    /// </summary>
    public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description)
    {
      _data = data;
      this.Name = name;
      this.Description = description;
      this.setRowType(Forms.RowType.Details);
      this.setCanHaveDetails(true);
      this.setKwotaRBBCanHaveValue(true);
      this.setKwotaRBCCanHaveValue(true);
      this.setKwotaRPACanHaveValue(true);
      this.setKwotaRPBCanHaveValue(true);
      this.setKwotaRPCCanHaveValue(true);

      if (data.Kwoty == null)
      {
        data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
      }

      if (data.Kwoty.RB == null)
      {
        data.Kwoty.RB = new TKwotaInformacjiDodatkowej();
      }

      if (data.Kwoty.RP == null)
      {
        data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
      }
    }
  }
}
