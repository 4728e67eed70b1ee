/*
 * Wraps one TPozycjaUzytkownikaInformacjiDodatkowej item as an editable IInformacjaDodatkowaRow
 * with row type DetailsPodstawaPrawna. Its RB side has one more layer than RP: RB.Kwota holds the
 * amounts and RB.PodstawaPrawna holds Art, Ust, Pkt and Lit. The Description getter joins those
 * parts onto NazwaPozycji. Constructors and AddDetailsUser both create whichever of Kwoty, RB,
 * RB.Kwota, RB.PodstawaPrawna and RP are missing, so later property access has no null checks.
 * Adding and removing details updates both the row tree and the data's Podpozycja array.
 */
using System.Linq;
using System;
using System.Collections.Generic;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2.FormServiceTypes
{
  public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
  {
    private TPozycjaUzytkownikaInformacjiDodatkowej _data;
    /// <summary>
    /// A null data argument throws while chaining, because data.NazwaPozycji is read first. The
    /// existing name is passed through as the description and written back unchanged.
    /// </summary>
    public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data) : this(data, string.Empty, data.NazwaPozycji)
    { }

    public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
      : this(data, name, data.NazwaPozycji)
    { }

    #region Values

    public decimal KwotaRBA
    {
      // RB amounts sit one level deeper, in RB.Kwota, than the RP amounts, which live directly on
      // RP.
      get { return _data.Kwoty.RB.Kwota.KwotaA; }
      set { _data.Kwoty.RB.Kwota.KwotaA = value; }
    }

    public decimal? KwotaRBB
    {
      // Null is shown only by the Specified flag. Setting null clears the flag but leaves the last
      // KwotaB value stored in the object.
      get { return _data.Kwoty.RB.Kwota.KwotaBSpecified ? (decimal?)_data.Kwoty.RB.Kwota.KwotaB : null; }
      set
      {
        if (value == null)
        {
          _data.Kwoty.RB.Kwota.KwotaBSpecified = false;
        }
        else
        {
          _data.Kwoty.RB.Kwota.KwotaBSpecified = true;
          _data.Kwoty.RB.Kwota.KwotaB = value.Value;
        }
      }
    }

    public decimal? KwotaRBC
    {
      get { return _data.Kwoty.RB.Kwota.KwotaCSpecified ? (decimal?)_data.Kwoty.RB.Kwota.KwotaC : null; }
      set
      {
        if (value == null)
        {
          _data.Kwoty.RB.Kwota.KwotaCSpecified = false;
        }
        else
        {
          _data.Kwoty.RB.Kwota.KwotaCSpecified = true;
          _data.Kwoty.RB.Kwota.KwotaC = value.Value;
        }
      }
    }

    public decimal? KwotaRPA
    {
      get { return _data.Kwoty.RP.KwotaA; }
      // RP.KwotaA has no Specified flag, so a null input is stored as 0 and reads back as 0.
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
    /// These flags are fixed by the constructor and cannot be changed from outside.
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
        var sb = new System.Text.StringBuilder();
        sb.Append(_data.NazwaPozycji);
        // Each non-empty part is appended with its label. With NazwaPozycji "Koszty", Art "12",
        // Ust empty, Pkt "3" and Lit null, the result is "Koszty, Art 12, Pkt 3". The getter
        // relies on RB.PodstawaPrawna already existing.
        var podstawaPrawna = _data.Kwoty.RB.PodstawaPrawna;
        if (!string.IsNullOrEmpty(podstawaPrawna.Art))
          sb.Append(", Art " + podstawaPrawna.Art);
        if (!string.IsNullOrEmpty(podstawaPrawna.Ust))
          sb.Append(", Ust " + podstawaPrawna.Ust);
        if (!string.IsNullOrEmpty(podstawaPrawna.Pkt))
          sb.Append(", Pkt " + podstawaPrawna.Pkt);
        if (!string.IsNullOrEmpty(podstawaPrawna.Lit))
          sb.Append(", Lit " + podstawaPrawna.Lit);

        return sb.ToString();
      }
      set
      {
        _data.NazwaPozycji = value;
      }
    }

    /// <summary>
    /// This property reads and writes NazwaPozycji, the same field the Description setter writes.
    /// It does not touch RB.PodstawaPrawna, whose parts are exposed by Art, Ust, Pkt and Lit.
    /// </summary>
    public string PodstawaPrawna
    {
      get
      {
        return _data.NazwaPozycji;
      }
      set
      {
        _data.NazwaPozycji = value;
      }
    }

    public string Art
    {
      get
      {
        // Art, Ust, Pkt and Lit read and write the matching fields of RB.PodstawaPrawna. Changing
        // any of them changes what the Description getter returns.
        return _data.Kwoty.RB.PodstawaPrawna.Art;
      }
      set
      {
        _data.Kwoty.RB.PodstawaPrawna.Art = value;
      }
    }

    public string Ust
    {
      get
      {
        return _data.Kwoty.RB.PodstawaPrawna.Ust;
      }
      set
      {
        _data.Kwoty.RB.PodstawaPrawna.Ust = value;
      }
    }

    public string Pkt
    {
      get
      {
        return _data.Kwoty.RB.PodstawaPrawna.Pkt;
      }
      set
      {
        _data.Kwoty.RB.PodstawaPrawna.Pkt = value;
      }
    }

    public string Lit
    {
      get
      {
        return _data.Kwoty.RB.PodstawaPrawna.Lit;
      }
      set
      {
        _data.Kwoty.RB.PodstawaPrawna.Lit = value;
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
    /// Returns the wrapped object itself, not a copy.
    /// </summary>
    public object DataSource { get { return _data; } }

    public IInformacjaDodatkowaRow AddDetailsUser()
    {
      
      // Only Kwoty is created here. The typed overload creates RB, RB.Kwota, RB.PodstawaPrawna and
      // RP.
      var tmp = new TPozycjaUzytkownikaInformacjiDodatkowej();
      tmp.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
      return AddDetailsUser(tmp);
    }
    public IInformacjaDodatkowaRow AddDetailsUser(object data)
    {
      // The argument must be a TPozycjaUzytkownikaInformacjiDodatkowej. The as cast turns any
      // other object into null, and the typed overload then reads detailsData.Kwoty from it.
      return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
    }

    public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
    {
      IInformacjaDodatkowaRow result = null;

      if (detailsData.Kwoty == null)
      {
        detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
      }

      if (detailsData.Kwoty.RB == null)
      {
        detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
      }

      // RB.Kwota and RB.PodstawaPrawna are checked separately, because an RB that already exists
      // may still lack either one.
      if (detailsData.Kwoty.RB.Kwota == null)
      {
        detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
      }

      if (detailsData.Kwoty.RB.PodstawaPrawna == null)
      {
        detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
      }

      if (detailsData.Kwoty.RP == null)
      {
        detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
      }

      // An unnamed child takes the parent's Name plus "x". For example, a parent "B" gives "Bx".
      if (string.IsNullOrEmpty(detailsData.NazwaPozycji))
      {
        string uname = this.Name + "x";
        detailsData.NazwaPozycji = uname;
      }

      // The new row goes one level below this one, and its Name is the parent's Name plus "x".
      // This happens whether or not the data already had a NazwaPozycji.
      result = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
      (result as InformacjaDodatkowaPozycjaUzytkownikaRow).Level = this.Level + 1;
      (result as InformacjaDodatkowaPozycjaUzytkownikaRow).Name = this.Name + "x";
      ChildRows.Add(result);
      (result as InformacjaDodatkowaPozycjaUzytkownikaRow).ParentRow = this;
      // If detailsData is already in Podpozycja, the array is left as it is. The row is still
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
        // A null Podpozycja becomes a one-element array. Otherwise the array grows by one, for
        // example from 4 to 5, and detailsData goes in the last slot.
        var count = (items != null) ? items.Length + 1 : 1;
        Array.Resize(ref items, count);
        items[items.Length - 1] = detailsData;
        _data.Podpozycja = items;
      }

      return result;
    }

    /// <summary>
    /// This row offers only user-defined details, so both AddDetailsOther overloads return null.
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
    /// The argument must be an InformacjaDodatkowaPozycjaUzytkownikaRow, whose _data is read
    /// through an as cast, and Podpozycja must be non-null. The child's link to its parent is
    /// cleared before it is removed from ChildRows.
    /// </summary>
    public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
    {
      wierszUszczegolowienia.ParentRow = null;
      this.ChildRows.Remove(wierszUszczegolowienia);

      var result = _data.Podpozycja;
      // Builds a new array without the child's data object. Other entries keep their order.
      result = result.Where(item => item != (wierszUszczegolowienia as InformacjaDodatkowaPozycjaUzytkownikaRow)._data).ToArray();
      _data.Podpozycja = result;
    }


    /// <summary>
    /// Like AddDetailsUser, this constructor creates RB.PodstawaPrawna when it is missing, so the
    /// Description getter and the Art, Ust, Pkt and Lit properties can be read without null
    /// checks.
    /// </summary>
    public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
    {
      _data = data;
      this.Name = name;
      // Writing Description only sets NazwaPozycji, so it is safe here before the nested objects
      // are created. Reading Description at this point would fail whenever RB or RB.PodstawaPrawna
      // were still null.
      this.Description = description;
      this.setRowType(Forms.RowType.DetailsPodstawaPrawna);
      this.setCanHaveDetails(true);
      this.setKwotaRBBCanHaveValue(true);
      this.setKwotaRBCCanHaveValue(true);
      this.setKwotaRPACanHaveValue(true);
      this.setKwotaRPBCanHaveValue(true);
      this.setKwotaRPCCanHaveValue(true);

      if (data.Kwoty == null)
      {
        data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
      }

      if (data.Kwoty.RB == null)
      {
        data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
      }

      if (data.Kwoty.RB.Kwota == null)
      {
        data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
      }

      if (data.Kwoty.RB.PodstawaPrawna == null)
      {
        data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
      }

      if (data.Kwoty.RP == null)
      {
        data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
      }
    }
  }
}
