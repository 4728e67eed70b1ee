/*
 * Declares a module presenter's steps: initialize, install into an IModuleContainer, refresh on
 * taxpayer change, and track a selected id.
 */
using System;

namespace eDeklaracje.Common
{
    public interface IModulePresenter
    {
        void InitializeModule();

        void IntsallInContainer(IModuleContainer container);

        void UpdateOnTaxPayerChanged();

        Int32 SelectedObjectId { get; set; }
    }
}
