/*
 * Presents a TPozycjaUzytkownikaInformacjiDodatkowej record as a detail row whose RB amounts sit
 * one level deeper, under Kwoty.RB.Kwota. Next to them is a PodstawaPrawna object holding Art,
 * Ust, Pkt and Lit. The constructor completes that chain on the passed record, so the amount,
 * Description and Art-to-Lit accessors dereference it directly. Description builds the item name
 * plus any non-empty legal-basis parts, while the PodstawaPrawna property and the Description
 * setter both write NazwaPozycji. InformacjaDodatkowaPozycjaRow creates rows of this type, and
 * these rows nest their own kind through AddDetailsUser, storing child records in Podpozycja.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
  public class InformacjaDodatkowaPozycjaUzytkownikaRow : IInformacjaDodatkowaRow
  {
    /// <summary>
    /// The wrapped record, returned by DataSource and changed in place by every accessor.
    /// </summary>
    private TPozycjaUzytkownikaInformacjiDodatkowej fileData;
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
    /// data.NazwaPozycji is read while the constructor call is set up, so a null data throws before
    /// the main constructor runs.
    /// </summary>
    public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data)
      : this(data, string.Empty, data.NazwaPozycji)
    {
    }

    public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name)
      : this(data, name, data.NazwaPozycji)
    {
    }

    public InformacjaDodatkowaPozycjaUzytkownikaRow(TPozycjaUzytkownikaInformacjiDodatkowej data, string name, string description)
    {
      // fileData must be assigned before Description is set, because the setter writes
      // NazwaPozycji on it.
      fileData = data;
      Name = name;
      Description = description;
      // InformacjaDodatkowaPozycjaRow.RemoveDetails checks for this RowType to decide that the
      // child's record lives in PozycjaUzytkownika.
      RowType = Calrivio.Forms.RowType.DetailsPodstawaPrawna;      
      CanHaveDetails = true;
      _KwotaRBBCanHaveValue = true;
      _KwotaRBCCanHaveValue = true;
      _KwotaRPACanHaveValue = true;
      _KwotaRPBCanHaveValue = true;
      _KwotaRPCCanHaveValue = true;

      // The missing parts of the amount chain are created on the passed object so the accessors
      // can dereference them freely.
      if (data.Kwoty == null) {
        data.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
      }

      if (data.Kwoty.RB == null) {
        data.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
      }

      if (data.Kwoty.RB.Kwota == null) {
        data.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
      }

      if (data.Kwoty.RB.PodstawaPrawna == null) {
        data.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
      }

      if (data.Kwoty.RP == null) {
        data.Kwoty.RP = new TKwotaInformacjiDodatkowej();
      }
    }

    /// <summary>
    /// The RB amounts go through Kwoty.RB.Kwota, one level deeper than in the other row types,
    /// because RB here also carries PodstawaPrawna.
    /// </summary>
    public decimal KwotaRBA
    {
      get
      {
        return fileData.Kwoty.RB.Kwota.KwotaA;
      }

      set
      {
        fileData.Kwoty.RB.Kwota.KwotaA = value;
      }
    }

    /// <summary>
    /// Null means absent. The getter returns null while KwotaBSpecified is false, and setting null
    /// clears only the flag, so the old KwotaB stays stored.
    /// </summary>
    public decimal? KwotaRBB
    {
      get
      {
        if (fileData.Kwoty.RB.Kwota.KwotaBSpecified) {
          return fileData.Kwoty.RB.Kwota.KwotaB;
        }

        return null;
      }

      set
      {
        if (value.HasValue == false) {
          fileData.Kwoty.RB.Kwota.KwotaBSpecified = false;
        }
        else {
          fileData.Kwoty.RB.Kwota.KwotaBSpecified = true;
          fileData.Kwoty.RB.Kwota.KwotaB = value.Value;
        }
      }
    }

    public decimal? KwotaRBC
    {
      get
      {
        if (fileData.Kwoty.RB.Kwota.KwotaCSpecified) {
          return fileData.Kwoty.RB.Kwota.KwotaC;
        }

        return null;
      }

      set
      {
        if (value.HasValue == false) {
          fileData.Kwoty.RB.Kwota.KwotaCSpecified = false;
        }
        else {
          fileData.Kwoty.RB.Kwota.KwotaCSpecified = true;
          fileData.Kwoty.RB.Kwota.KwotaC = value.Value;
        }
      }
    }

    /// <summary>
    /// RP KwotaA has no flag. It never reads as null, and a null write stores 0, so null reads back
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
    /// Builds the text from NazwaPozycji, then adds a space, label and value for each non-empty
    /// part, in the order Art, Ust, Pkt, Lit. Example: name "Item", Art "5", Ust "2", empty Pkt and
    /// Lit "a" gives "Item art. 5 ust. 2 lit a". The setter replaces only NazwaPozycji.
    /// </summary>
    public string Description
    {
      get
      {
        StringBuilder sb2 = new StringBuilder();
        
        sb2.Append(fileData.NazwaPozycji);

        // Relies on the PodstawaPrawna object the constructor creates; if it were null, this would
        // throw.
        TPodstawaPrawna pp = fileData.Kwoty.RB.PodstawaPrawna;

        if (string.IsNullOrEmpty(pp.Art) == false) {
          sb2.Append(" art. " + pp.Art);
        }

        if (string.IsNullOrEmpty(pp.Ust) == false) {
          sb2.Append(" ust. " + pp.Ust);
        }

        if (string.IsNullOrEmpty(pp.Pkt) == false) {
          sb2.Append(" pkt " + pp.Pkt);
        }

        if (string.IsNullOrEmpty(pp.Lit) == false) {
          sb2.Append(" lit " + pp.Lit);
        }

        return sb2.ToString();
      }

      set
      {
        fileData.NazwaPozycji = value;
      }
    }

    /// <summary>
    /// Despite its name, this property maps to NazwaPozycji, not to the PodstawaPrawna object, so
    /// setting it also changes the start of Description.
    /// </summary>
    public string PodstawaPrawna
    {
      get
      {
        return fileData.NazwaPozycji;
      }

      set
      {
        fileData.NazwaPozycji = value;
      }
    }

    /// <summary>
    /// Art to Lit write straight into the nested PodstawaPrawna object, which the Description
    /// getter reads.
    /// </summary>
    public string Art
    {
      get
      {
        return fileData.Kwoty.RB.PodstawaPrawna.Art;
      }

      set
      {
        fileData.Kwoty.RB.PodstawaPrawna.Art = value;
      }
    }

    public string Ust
    {
      get
      {
        return fileData.Kwoty.RB.PodstawaPrawna.Ust;
      }

      set
      {
        fileData.Kwoty.RB.PodstawaPrawna.Ust = value;
      }
    }

    public string Pkt
    {
      get
      {
        return fileData.Kwoty.RB.PodstawaPrawna.Pkt;
      }

      set
      {
        fileData.Kwoty.RB.PodstawaPrawna.Pkt = value;
      }
    }

    public string Lit
    {
      get
      {
        return fileData.Kwoty.RB.PodstawaPrawna.Lit;
      }

      set
      {
        fileData.Kwoty.RB.PodstawaPrawna.Lit = value;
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
    /// Starts a fresh sub-item with an empty Kwoty; the typed overload fills in the rest.
    /// </summary>
    public IInformacjaDodatkowaRow AddDetailsUser()
    {
      TPozycjaUzytkownikaInformacjiDodatkowej newData = new TPozycjaUzytkownikaInformacjiDodatkowej();
      newData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
      return AddDetailsUser(newData);
    }

    /// <summary>
    /// A null argument, or one of another type, becomes null through as, and the typed overload
    /// throws at its first dereference.
    /// </summary>
    public IInformacjaDodatkowaRow AddDetailsUser(object data)
    {
      return AddDetailsUser(data as TPozycjaUzytkownikaInformacjiDodatkowej);
    }

    public IInformacjaDodatkowaRow AddDetailsUser(TPozycjaUzytkownikaInformacjiDodatkowej detailsData)
    {
      IInformacjaDodatkowaRow row = null;


      // Complete the chain of the sub-item, including PodstawaPrawna. This lets the Description
      // and Art to Lit accessors of the new row dereference it.
      if (detailsData.Kwoty == null) {
        detailsData.Kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
      }

      if (detailsData.Kwoty.RB == null) {
        detailsData.Kwoty.RB = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
      }

      if (detailsData.Kwoty.RB.Kwota == null) {
        detailsData.Kwoty.RB.Kwota = new TKwotaInformacjiDodatkowej();
      }

      if (detailsData.Kwoty.RB.PodstawaPrawna == null) {
        detailsData.Kwoty.RB.PodstawaPrawna = new TPodstawaPrawna();
      }

      if (detailsData.Kwoty.RP == null) {
        detailsData.Kwoty.RP = new TKwotaInformacjiDodatkowej();
      }

      // Only a null or empty item name is filled in, e.g. a parent named "R" gives "R_p1". A
      // non-empty name is kept as it is.
      if (string.IsNullOrEmpty(detailsData.NazwaPozycji)) {
        string zamroznieta_nazwa_nadrzednego = Name + "_p" + 1.ToString();
        detailsData.NazwaPozycji = zamroznieta_nazwa_nadrzednego; //zmiana nazwy podpozycji
      }

      row = new InformacjaDodatkowaPozycjaUzytkownikaRow(detailsData);
      row.Level = Level + 1;
      // The suffix is always "_p1", so every child of one parent shares one Name. Level is this
      // row's Level plus one, e.g. 1 gives 2.
      row.Name = Name + "_p" + 1.ToString();
      this.ChildRows.Add(row);
      row.ParentRow = this;

      // The record array grows only when detailsData isn't already in it, so rebuilding rows for
      // loaded sub-items adds no duplicates. A null array becomes one element long; otherwise the
      // array grows by one, with detailsData last. The resized array is written back to
      // Podpozycja.
      TPozycjaUzytkownikaInformacjiDodatkowej[] tblArr = this.fileData.Podpozycja;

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
      tbl = tbl.Where(p => p != (wierszUszczegolowienia.DataSource as TPozycjaUzytkownikaInformacjiDodatkowej)).ToArray();
      this.fileData.Podpozycja = tbl;
    }
  }
}
