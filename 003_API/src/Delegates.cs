/*
 * Holds option and selection values, and adapts IWindowOwnerActions calls onto either a tax
 * declaration preview presenter or the main presenter. In both adapters, Attach(owner) shows the
 * view non-modally (false) with that owner. Detach(owner) closes it. Attach and Detach with an
 * EventHandler subscribe to and unsubscribe from VisibleChanged, and the parameterless Attach
 * shows the view with no owner.
 */
using eDeklaracje.Presentation.TaxDeclarationPreviewPres;
using eDeklaracje.Presentation;
using System;
using System.Windows.Forms;

/// <summary>
/// Holds document, connection and signing-person settings, which callers read through the Get and
/// Check methods.
/// </summary>
internal sealed class DocumentOptions
{
    private string name;
    private bool isSelected;
    private string code;
    private string description;
    private string version;
    private string fileName;
    private string formType;
    private string period;
    private bool isTestData;
    private string tempDir;
    private string connectionString;
    private string taxPayerName;
    private string signingPersonPesel;
    private string signingPersonName;
    private string signingPersonSurname;
    private string signingPersonTelephone;
    private bool createDbSchema;
    private bool changeAdID;
    public DocumentOptions() { }
    public string GetTempDir() { return tempDir; }
    public string GetConnectionString() { return connectionString; }
    public string GetTaxPayerName() { return taxPayerName; }
    public string GetSigningPersonPesel() { return signingPersonPesel; }
    public string GetSigningPersonName() { return signingPersonName; }
    public string GetSigningPersonSurname() { return signingPersonSurname; }
    public string GetSigningPersonTelephone() { return signingPersonTelephone; }
    public bool CheckCreateDbSchema() { return createDbSchema; }
    public bool CheckChangeAdID() { return changeAdID; }
}
/// <summary>
/// Until set, the int ids read as 0, while the nullable selectedId starts as null.
/// </summary>
internal sealed class SelectionState
{
    private int selectedIndex;
    int? selectedId;
    private int taxpayerId;
    private int signPersonId;
    public SelectionState() { }
    public void SetTaxpayerId(int id) { taxpayerId = id; }
    public int GetTaxpayerId() { return taxpayerId; }
    public void SetSignPersonId(int id) { signPersonId = id; }
}

internal sealed class TaxDeclarationPreviewContext : IWindowOwnerActions
{
    private ITaxDeclarationPreviewPresenter presenter;
    public TaxDeclarationPreviewContext(ITaxDeclarationPreviewPresenter presenter) { this.presenter = presenter; }
    public void Attach(IWin32Window owner) { presenter.ShowView(false, owner); }
    public void Detach(IWin32Window owner) { presenter.Close(); }
    /// <summary>
    /// Unsubscribing removes only a matching delegate, so callers must pass the same handler
    /// instance to Attach and Detach.
    /// </summary>
    public void Attach(EventHandler onClose) { presenter.VisibleChanged += onClose; }
    public void Detach(EventHandler onClose) { presenter.VisibleChanged -= onClose; }
    public void Attach() { presenter.ShowView(); }
}
/// <summary>
/// Follows the same mapping as TaxDeclarationPreviewContext, except that Detach(owner) calls
/// CloseView rather than Close.
/// </summary>
internal sealed class MainPresenterContext : IWindowOwnerActions
{
    protected IMainPresenter mainPresenter;
    public MainPresenterContext(IMainPresenter presenter) { mainPresenter = presenter; }
    public void Attach(IWin32Window owner) { mainPresenter.ShowView(false, owner); }
    public void Detach(IWin32Window owner) { mainPresenter.CloseView(); }
    public void Attach(EventHandler onClose) { mainPresenter.VisibleChanged += onClose; }
    public void Detach(EventHandler onClose) { mainPresenter.VisibleChanged -= onClose; }
    public void Attach() { mainPresenter.ShowView(); }
}
