/*
 * Presents a TKwotaOkresUzytkownikaInformacjiDodatkowej record as a detail row that can hold child
 * rows of its own type. Each child's record is appended to the parent record's Podpozycja array,
 * and nothing here limits the depth. The constructor fills in the Kwoty, RB and RP chain on the
 * passed record. The amounts follow the same presence-flag rules as the main row: null clears a
 * flag, and RP KwotaA has no flag. Description reads and writes the record's NazwaPozycji, while
 * Name lives only on the row. Both AddDetailsOther overloads return null, so only user sub-items
 * can be attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
  public class InformacjaDodatkowaPozycjaUzytkownika2Row : IInformacjaDodatkowaRow
  {
    /// <summary>
    /// The wrapped record. DataSource returns it, and the amount and Description accessors change
    /// it in place.
    /// </summary>
    private TKwotaOkresUzytkownikaInformacjiDodatkowej fileData;
    private bool _KwotaRBBCanHaveValue;
    private bool _KwotaRBCCanHaveValue;
    private bool _KwotaRPACanHaveValue;
    private bool _KwotaRPBCanHaveValue;
    private bool _KwotaRPCCanHaveValue;
    private bool _CanHaveDetails;
    private string _Name;
    private int _Level;
    private Calrivio.Forms.RowType _RowType;
    private IInformacjaDodatkowaRow _ParentRow;
        
    /// <summary>
    /// The description passed on is data.NazwaPozycji, so a null data throws here, before the main
    /// constructor runs.
    /// </summary>
    public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data)
      : this(data, string.Empty, data.NazwaPozycji)
    {
    }

    public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name)
      : this(data, name, data.NazwaPozycji)
    {
    }

    public InformacjaDodatkowaPozycjaUzytkownika2Row(TKwotaOkresUzytkownikaInformacjiDodatkowej data, string name, string description)
    {
      // fileData must be assigned before Description is set, because the Description setter writes
      // into the record. With the shorter overloads this rewrites NazwaPozycji with its own value;
      // with this overload it replaces it.
      fileData = data;
      Name = name;
      Description = description;
      RowType = Calrivio.Forms.RowType.Details;      
      CanHaveDetails = true;
      _KwotaRBBCanHaveValue = true;
      _KwotaRBCCanHaveValue = true;
      _KwotaRPACanHaveValue = true;
      _KwotaRPBCanHaveValue = true;
      _KwotaRPCCanHaveValue = true;

      // Fills the missing parts on the caller's object, so a record that arrives without Kwoty
      // gains empty RB and RP amount objects.
      if (data.Kwoty == null) {
        data.Kwoty = new TKwotaOkresInformacjiDodatkowej();
      }

      if (data.Kwoty.RB == null) {
        data.Kwoty.RB = new TKwotaInformacjiDodatkowej();
      }

      if (data.Kwoty.RP == null) {
        data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
      }
    }

    public decimal KwotaRBA
    {
      get
      {
        return fileData.Kwoty.RB.KwotaA;
      }

      set
      {
        fileData.Kwoty.RB.KwotaA = value;
      }
    }

    /// <summary>
    /// The getter returns null while KwotaBSpecified is false. Setting null clears only the flag,
    /// so the old KwotaB stays stored.
    /// </summary>
    public decimal? KwotaRBB
    {
      get
      {
        if (fileData.Kwoty.RB.KwotaBSpecified) {
          return fileData.Kwoty.RB.KwotaB;
        }

        return null;
      }

      set
      {
        if (value.HasValue == false) {
          fileData.Kwoty.RB.KwotaBSpecified = false;
        }
        else {
          fileData.Kwoty.RB.KwotaBSpecified = true;
          fileData.Kwoty.RB.KwotaB = value.Value;
        }
      }
    }

    public decimal? KwotaRBC
    {
      get
      {
        if (fileData.Kwoty.RB.KwotaCSpecified) {
          return fileData.Kwoty.RB.KwotaC;
        }

        return null;
      }

      set
      {
        if (value.HasValue == false) {
          fileData.Kwoty.RB.KwotaCSpecified = false;
        }
        else {
          fileData.Kwoty.RB.KwotaCSpecified = true;
          fileData.Kwoty.RB.KwotaC = value.Value;
        }
      }
    }

    /// <summary>
    /// RP KwotaA has no flag. It never reads as null, and setting null stores 0, so null reads back
    /// as 0.
    /// </summary>
    public decimal? KwotaRPA
    {
      get
      {
        return fileData.Kwoty.RP.KwotaA;
      }

      set
      {
        if (value.HasValue) {
          fileData.Kwoty.RP.KwotaA = value.Value;
        }
        else {
          fileData.Kwoty.RP.KwotaA = 0;
        }
      }
    }

    public decimal? KwotaRPB
    {
      get
      {
        if (fileData.Kwoty.RP.KwotaBSpecified) {
          return fileData.Kwoty.RP.KwotaB;
        }

        return null;
      }

      set
      {
        if (value.HasValue == false) {
          fileData.Kwoty.RP.KwotaBSpecified = false;
        }
        else {
          fileData.Kwoty.RP.KwotaBSpecified = true;
          fileData.Kwoty.RP.KwotaB = value.Value;
        }
      }
    }

    public decimal? KwotaRPC
    {
      get
      {
        if (fileData.Kwoty.RP.KwotaCSpecified) {
          return fileData.Kwoty.RP.KwotaC;
        }

        return null;
      }

      set
      {
        if (value.HasValue == false) {
          fileData.Kwoty.RP.KwotaCSpecified = false;
        }
        else {
          fileData.Kwoty.RP.KwotaCSpecified = true;
          fileData.Kwoty.RP.KwotaC = value.Value;
        }
      }
    }

    /// <summary>
    /// All five flags are set to true in the constructor and have no setter, so they stay true.
    /// </summary>
    public bool KwotaRBBCanHaveValue
    {
      get
      {
        return _KwotaRBBCanHaveValue;
      }
    }

    public bool KwotaRBCCanHaveValue
    {
      get
      {
        return _KwotaRBCCanHaveValue;
      }
    }

    public bool KwotaRPACanHaveValue
    {
      get
      {
        return _KwotaRPACanHaveValue;
      }
    }

    public bool KwotaRPBCanHaveValue
    {
      get
      {
        return _KwotaRPBCanHaveValue;
      }
    }

    public bool KwotaRPCCanHaveValue
    {
      get
      {
        return _KwotaRPCCanHaveValue;
      }
    }

    public bool CanHaveDetails
    {
      get
      {
        return _CanHaveDetails;
      }

      private set
      {
        _CanHaveDetails = value;
      }
    }

    public string Name
    {
      get
      {
        return _Name;
      }

      set
      {
        _Name = value;
      }
    }

    /// <summary>
    /// StringBuilder.Append ignores a null string, so a null NazwaPozycji reads back as an empty
    /// string, not null.
    /// </summary>
    public string Description
    {
      get
      {
        StringBuilder sb2 = new StringBuilder();
        
        sb2.Append(fileData.NazwaPozycji);

        return sb2.ToString();
      }

      set
      {
        fileData.NazwaPozycji = value;
      }
    }

    /// <summary>
    /// This row type holds no legal-basis fields. Reads give null and writes are ignored.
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
        return _Level;
      }

      set
      {
        _Level = value;
      }
    }

    public Calrivio.Forms.RowType RowType
    {
      get
      {
        return _RowType;
      }

      private set
      {
        _RowType = value;
      }
    }

    private List<IInformacjaDodatkowaRow> _ChildRows = new List<IInformacjaDodatkowaRow>();

    public List<IInformacjaDodatkowaRow> ChildRows
    {
      get
      {
        return _ChildRows;
      }
    }

    public IInformacjaDodatkowaRow ParentRow
    {
      get
      {
        return _ParentRow;
      }

      set
      {
        _ParentRow = value;
      }
    }

    public object DataSource
    {
      get
      {
        return fileData;
      }
    }

    /// <summary>
    /// Starts a fresh sub-item with an empty Kwoty; the typed overload fills in RB and RP.
    /// </summary>
    public IInformacjaDodatkowaRow AddDetailsUser()
    {
      TKwotaOkresUzytkownikaInformacjiDodatkowej newData = new TKwotaOkresUzytkownikaInformacjiDodatkowej();
      newData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
      return AddDetailsUser(newData);
    }

    /// <summary>
    /// A null argument, or one of another type, becomes null through as, and the typed overload
    /// throws at its first dereference.
    /// </summary>
    public IInformacjaDodatkowaRow AddDetailsUser(object data)
    {
      return AddDetailsUser(data as TKwotaOkresUzytkownikaInformacjiDodatkowej);
    }

    public IInformacjaDodatkowaRow AddDetailsUser(TKwotaOkresUzytkownikaInformacjiDodatkowej detailsData)
    {
      IInformacjaDodatkowaRow row = null;


      if (detailsData.Kwoty == null) {
        detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowej();
      }

      if (detailsData.Kwoty.RB == null) {
        detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowej();
      }

      if (detailsData.Kwoty.RP == null) {
        detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
      }

      // Only a null or empty item name is filled in, e.g. a parent named "R" gives the sub-item
      // name "R_p1".
      if (string.IsNullOrEmpty(detailsData.NazwaPozycji)) {
        string zamroznieta_nazwa_nadrzednego = Name + "_p" + 1.ToString();
        detailsData.NazwaPozycji = zamroznieta_nazwa_nadrzednego; //zmiana nazwy podpozycji
      }

      row = new InformacjaDodatkowaPozycjaUzytkownika2Row(detailsData);
      row.Level = Level + 1;
      // The suffix is always "_p1", so every child of one parent gets the same Name: two children
      // of "R" are both "R_p1". Level is this row's Level plus one.
      row.Name = Name + "_p" + 1.ToString();
      this.ChildRows.Add(row);
      row.ParentRow = this;

      // The record array grows only when it doesn't already contain detailsData. A null array
      // becomes one element long; an array of 3 grows to 4 with detailsData at index 3. The new
      // reference is then stored back in Podpozycja.
      TKwotaOkresUzytkownikaInformacjiDodatkowej[] tblArr = this.fileData.Podpozycja;

      bool resize = true;
      if (tblArr != null) {
        if (tblArr.Contains(detailsData))
          resize = false;
      }

      if (resize) {
        int newSize = tblArr != null ? tblArr.Length + 1 : 1;
        Array.Resize(ref tblArr, newSize);
        tblArr[tblArr.Length - 1] = detailsData;

        this.fileData.Podpozycja = tblArr;
      }

      return row;
    }

    /// <summary>
    /// This row type has no "other" details. Both overloads return null and change nothing.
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
    /// Detaches the child, drops it from ChildRows, then removes matching entries from Podpozycja.
    /// The child's DataSource is cast with as, so a child of another record type compares as null.
    /// A null Podpozycja makes Where throw ArgumentNullException.
    /// </summary>
    public void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia)
    {
      wierszUszczegolowienia.ParentRow = null;
      this.ChildRows.Remove(wierszUszczegolowienia);
      var tbl = this.fileData.Podpozycja;
      tbl = tbl.Where(p => p != (wierszUszczegolowienia.DataSource as TKwotaOkresUzytkownikaInformacjiDodatkowej)).ToArray();
      this.fileData.Podpozycja = tbl;
    }
  }
}
