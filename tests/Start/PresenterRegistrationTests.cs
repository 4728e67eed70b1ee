using eDeklaracje.Presentation;
using eDeklaracje.Tests.DataAccess;
using ePuap.Presentation.Module.DocumentDefaultsPres;
using Xunit;

namespace eDeklaracje.Tests.Start
{
    /// <summary>
    /// The ePUAP form list's "edit defaults" asks the program's ApplicationController for its editor.
    /// </summary>
    [Collection("Configurator")]
    public class PresenterRegistrationTests
    {
        [Fact]
        public void TheEPuapDefaultsEditorIsGivenByTheApplicationController()
        {
            TestDatabase.CreateFolderAndSettings();
            Assert.IsType<DocumentDefaultsPresenter>(new ApplicationController().GetPresenter<IDocumentDefaultsPresenter>());
        }
    }
}
