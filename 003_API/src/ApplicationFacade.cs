using System;
using eDeklaracje.API;
using eDeklaracje.API.Contracts;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Presentation;
using eDeklaracje.Model;
using LocalizationUtils = eDeklaracje.Common.LocalizationUtils;

/// <summary>
/// Application class which exposes most of the functions needed by external applications.
/// </summary>
/// <remarks>
/// See <see cref="IApplication"/> and <see cref="IApplication2"/> for detailed description.
/// </remarks>
internal sealed class ApplicationFacade : ePodatnikApplication, IApplication, IApplication2
{
    public ApplicationFacade(ITaxPayerRepository taxPayerRepository, UpdateManager updateManager)
        : base(taxPayerRepository, updateManager)
    {
    }

    /// <summary>
    /// Refuses to build the window until the application has a tax payer. Each call creates a new
    /// controller and a new window wrapper.
    /// </summary>
    public IMainWindow GetMainWindow2()
    {
        if (ApplicationController.TaxPayer == null)
        {
            throw new InvalidOperationException(LocalizationUtils.__("MsgEApodatnikNotStartedRightly"));
        }

        return new MainWindow(new ApplicationController().GetMainPresenter());
    }
}
