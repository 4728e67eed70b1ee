using System;
using eDeklaracje.Entities;

namespace eDeklaracje.Common
{
    /// <summary>
    /// Declares application services for presenters: the current taxpayer, presenter lookup by type
    /// with optional arguments, and recording the last used module.
    /// </summary>
    public interface IApplicationController
    {
        TaxPayer CurrentTaxPayer { get; }

        T GetPresenter<T>() where T : class;

        T GetPresenter<T>(params object[] parameters) where T : class;

        void SetLastUsedModule(String module);
    }
}
