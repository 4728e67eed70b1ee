using eDeklaracje.Presentation.TaxDeclarationPreviewPres;
using eDeklaracje.Presentation;

/// <summary>
/// Plain holder of document option values; every field keeps its default until it is assigned.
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
    public DocumentOptions() { }
}
internal sealed class SelectionState
{
    private int selectedIndex;
    int? selectedId;
    public SelectionState() { }
}

/// <summary>
/// Keeps the preview presenter passed in, so the IWindowOwnerActions role is tied to that single
/// presenter instance.
/// </summary>
internal sealed class TaxDeclarationPreviewContext : IWindowOwnerActions
{
    private ITaxDeclarationPreviewPresenter presenter;
    public TaxDeclarationPreviewContext(ITaxDeclarationPreviewPresenter presenter) { this.presenter = presenter; }
}
/// <summary>
/// Keeps the main presenter passed in, so the IWindowOwnerActions role is tied to that main
/// presenter instance.
/// </summary>
internal sealed class MainPresenterContext : IWindowOwnerActions
{
    protected IMainPresenter mainPresenter;
    public MainPresenterContext(IMainPresenter presenter) { mainPresenter = presenter; }
}
