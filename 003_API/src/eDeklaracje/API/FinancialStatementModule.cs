/*
 * Offers financial statement form types and statement creation as a remotable module. Form types
 * come from the static FinancialStatementFormTypeCatalog and are copied into contract objects. A
 * new statement is an empty form wrapped in FinancialStatement.
 * GetEditFinancialStatementWindowForAdd casts that wrapper back, turns it into an entity for the
 * current taxpayer and shows it in a preview window, so it expects statements created by this
 * module.
 */
using System;
using System.Linq;

using eDeklaracje.API.Contracts.FinancialStatementModule;
using eDeklaracje.Common;
using eDeklaracje.Model;
using eDeklaracje.Presentation;
using Calrivio.Forms;
using Calrivio.Model;
using Calrivio.Presentation.Module.PreviewPres;
using System.Security.Permissions;
using System.Reflection;
using eDeklaracje.API.Version2.FinancialStatementModule;

namespace eDeklaracje.API
{
    public class FinancialStatementModule : MarshalByRefObject, IFinancialStatementModule
    {
        private ApplicationController applicationController;

        public FinancialStatementModule(ApplicationController applicationController)
        {
            try
            {
                // Checks the assembly that invoked this constructor; any exception propagates and
                // the module is not created.
                MethodCallVerifier.VerifyCall(System.Reflection.Assembly.GetCallingAssembly(), false);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            this.applicationController = applicationController;
        }

        public Contracts.FinancialStatementModule.FinancialStatementType[] GetAllFinancialStatementFormTypes()
        {
            // Copies each catalog form type into a contract object, with no filtering.
            return FinancialStatementFormTypeCatalog.GetAllFormTypes().Select(t =>
                new Contracts.FinancialStatementModule.FinancialStatementType()
                {
                    FormCode = t.FormCode,
                    FormSystemCode = t.FormSystemCode,
                    CompanyProfile = t.CompanyProfile,
                    Description = t.Description,
                    DisplayName = t.DisplayName,
                    SchemaVersion = t.SchemaVersion,
                    ValidSince = t.ValidSince
                }).ToArray();
        }

        public Contracts.FinancialStatementModule.IFinancialStatement CreateFinancialStatement(string formSystemCode, string customName)
        {
            // Without an explicit schema version the current Calrivio forms schema version is used.
            return CreateFinancialStatement(formSystemCode, Calrivio.Forms.Constants.SchemaVersion, customName);
        }

        public Contracts.FinancialStatementModule.IFinancialStatement CreateFinancialStatement(string formSystemCode, string schemaVersion, string customName)
        {
            // Both the system code and the schema version must match a catalog entry; null means
            // no match, and an exception is thrown.
            IFinancialStatementFormType formTypeResult = FinancialStatementFormTypeCatalog.GetFormType(formSystemCode, schemaVersion);
            if (formTypeResult == null)
            {
                throw new ArgumentOutOfRangeException("Nieznany kod rozprawozdania: " + formSystemCode);
            }

            // The form starts empty and carries only the caller's custom name.
            IFinancialStatementForm form = formTypeResult.CreateEmptyForm(customName);

            return new FinancialStatement(form);
        }


        public Contracts.IApplicationWindow GetEditFinancialStatementWindowForAdd(Contracts.FinancialStatementModule.IFinancialStatement statement)
        {
            if (ApplicationController.TaxPayer == null)
            {
                throw new InvalidOperationException("Current taxpayer not yet set.");
            }

            // A statement from any other IFinancialStatement implementation fails this cast with
            // InvalidCastException.
            FinancialStatement st = (FinancialStatement)statement;

            Calrivio.Model.IFinancialStatementConstructor constructor = new Calrivio.Model.FinancialStatementConstructor();
            eDeklaracje.Entities.FinancialStatement financialStatement = constructor.ConstructFinancialStatement(st.Form);
            // Binds the constructed entity to the application controller's current taxpayer before
            // preview.
            financialStatement.TaxPayerID = applicationController.CurrentTaxPayer.Id;

            IFinancialStatementPreviewPres view = applicationController.GetPresenter<IFinancialStatementPreviewPres>();

            view.FinancialStatement = financialStatement;
            view.FinancialStatementForm = st.Form;

            return new FinancialStatementPreviewWindow(view);
        }

        public object ProcessInput(object input)
        {
            return null;
        }

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.Infrastructure)]
        public override object InitializeLifetimeService()
        {
            // selects eternal leasing
            return null;
        }
    }
}
