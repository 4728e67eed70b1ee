/*
 * Builds an ePUAP document controller wired to a production gateway and a test gateway, and uses
 * it to create a TW-1 document from the catalogue's form type filled with prepared values. The
 * other classes implement the application controller, error presenter and main view interfaces by
 * recording what they are given. Presenters are resolved from a dictionary of factories keyed by
 * the requested type. Error messages reach `Errors.Shown` only after `SetError` and then
 * `ShowView`, and the view answers every message with Yes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using ePuap.Model;
using ePuap.Presentation.Module;
using ePuap.Presentation.Module.ErrorPres;

namespace eDeklaracje.Tests.ePuap
{
    /// <summary>
    /// The ePUAP document controller as ApplicationController.GetEpuapDocumentController makes it,
    /// a TW-1 document of the catalogue, and the stand-ins for what the module asks the application
    /// controller and its windows.
    /// </summary>
    internal static class EPuap
    {
        public static EPuapDocumentController Controller()
        {
            // Both gateways differ only in `UseTestGateway`, and `EPuapDocumentGateway` takes the
            // production one before the test one.
            var production = new global::ePuap.Gateway.EPuapGateway { UseTestGateway = false };
            var test = new global::ePuap.Gateway.EPuapGateway { UseTestGateway = true };
            var gateway = new EPuapDocumentGateway(new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), production, test, new TraceExceptionLogger());
            return new EPuapDocumentController(new EPuapDocumentRepository(), new EPuapDocumentConstructor(), gateway, new TraceExceptionLogger());
        }

        public static EPuapDocument NewTw1(EPuapDocumentController controller, TaxPayer taxPayer)
        {
            var form = new TaxDeclarationFormTypeCatalog().GetFormType("TW-1").CreateFromDictionary(Declarations.Declarations.Tw1Values());
            return controller.CreateDocument(form, "TW-1 ePUAP", taxPayer);
        }
    }

    internal class FakeApplicationController : IApplicationController
    {
        /// <summary>
        /// Each `GetPresenter` call runs the stored factory, so a factory returning an existing
        /// object hands back that same instance every time.
        /// </summary>
        public readonly Dictionary<Type, Func<object>> Presenters = new Dictionary<Type, Func<object>>();
        public readonly FakeErrorPresenter Errors = new FakeErrorPresenter();

        public FakeApplicationController(TaxPayer taxPayer)
        {
            CurrentTaxPayer = taxPayer;
            // Registering the error presenter here lets the module report errors with no further
            // setup.
            Presenters[typeof(IErrorPresenter)] = () => Errors;
        }

        public TaxPayer CurrentTaxPayer { get; private set; }

        public T GetPresenter<T>() where T : class
        {
            // An unregistered type throws `KeyNotFoundException` from the indexer. A factory
            // returning an object of another type throws `InvalidCastException` at the cast.
            return (T)Presenters[typeof(T)]();
        }

        public T GetPresenter<T>(params object[] parameters) where T : class
        {
            // The parameters are ignored, so the result matches the parameterless overload.
            return GetPresenter<T>();
        }

        public void SetLastUsedModule(string module)
        {
        }
    }

    internal class FakeErrorPresenter : IErrorPresenter
    {
        public readonly List<string> Shown = new List<string>();
        public string Caption { get; set; }
        public string Message { get; set; }
        public Exception Error { get; set; }

        /// <summary>
        /// Only the message and exception are kept; `Caption` keeps whatever value it already had.
        /// </summary>
        public void SetError(string message, string caption, Exception error)
        {
            Message = message;
            Error = error;
        }

        public void ShowView()
        {
            // The message is copied as it stands when shown. Calling `ShowView` twice after one
            // `SetError` adds it twice, and `SetError` alone adds nothing.
            Shown.Add(Message);
        }
    }

    /// <summary>The module's window: answers Yes, records messages, selects what the test says.</summary>
    internal class FakeMainView : IMainViewEPuap
    {
        public readonly List<string> Messages = new List<string>();
        public string SavePath;
        public IMainPresenterEPuap Presenter;

        public int TopVisibleRow { get; set; }
        public List<int> SelectedDocumentSummaryIds { get; set; } = new List<int>();
        public MainViewButtonsController ButtonsController { get; set; }
        public string CurrentFolderName { get; set; }
        /// <summary>
        /// Assigned summaries are discarded.
        /// </summary>
        public EPuapDocumentSummary EPuapDocumentSummary { set { } }
        public IWin32Window WindowHandle { get { return null; } }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            // Returning Yes for every message lets any confirmation the presenter asks for go
            // ahead.
            Messages.Add(message);
            return DialogResult.Yes;
        }

        public string ShowSaveDocumentAs(EPuapDocumentSummary document)
        {
            // This is whatever the test set beforehand, or null if `SavePath` was never assigned.
            return SavePath;
        }

        /// <summary>
        /// The presenter is kept so the test can call it directly.
        /// </summary>
        public void AttachPresenter(IMainPresenterEPuap presenter) { Presenter = presenter; }
        public void UpdateDocumentCountInFolders(Dictionary<Folder, int> taxDeclarationCountInFolders) { }
        public void UpdateAfterDataRefresh() { }
        public void IntsallInContainer(IModuleContainer container) { }
        public void InitializeModule() { }
        public void Show() { }
        public void Show(IWin32Window parent) { }
        public void ShowDialog() { }
        public void ShowDialog(IWin32Window parent) { }
        public void Close() { }
    }
}
