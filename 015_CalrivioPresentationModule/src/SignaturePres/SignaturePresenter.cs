/*
 * Drives the signature dialog for one financial statement: it signs the statement with a chosen
 * certificate, imports a signature from a file, revokes a signature or edits a signature's
 * description. Each action that succeeds sends the change through the controller, reloads the
 * statement by its Id, refreshes the view and sets the change flag that the caller reads after the
 * dialog closes. Each action catches its own failures and shows them in an error presenter instead
 * of rethrowing them. FinancialStatement must be set before any action runs, because every action
 * reads its Id.
 */
using System;
using System.Windows.Forms;
using Calrivio.Presentation.Module.ErrorPres;
using eDeklaracje.Common;
using Calrivio.Model;
using eDeklaracje.Entities;
using Calrivio.Presentation.Module.CertyficatePres;

namespace Calrivio.Presentation.Module.SignaturePres
{
    public class SignaturePresenter : ISignaturePresenter
    {
        private readonly ISignaturesView view;
        private readonly IApplicationController applicationController;
        private readonly IFinancialStatementController controller;
        /// <summary>
        /// Only ever set to true, never reset, so it reports whether any change happened during
        /// this presenter's lifetime.
        /// </summary>
        private bool wasChange;

        public SignaturePresenter(ISignaturesView view, IApplicationController applicationController, IFinancialStatementController controller)
        {
            this.view = view;
            this.applicationController = applicationController;
            this.controller = controller;
        }

        #region ISignaturePresenter Members

        /// <summary>
        /// The presenter is attached before the modal dialog opens, so the view's controls can call
        /// the actions below; ShowDialog blocks until the dialog closes.
        /// </summary>
        public void ShowView(IWin32Window parent)
        {
            this.view.AttachPresenter(this);
            this.view.ShowDialog(parent);
        }

        public FinancialStatement FinancialStatement
        {
            get;
            set;
        }

        public bool WasChange
        {
            get
            {
                return wasChange;
            }
        }

        /// <summary>
        /// Runs in three steps: a warning about invalid XML that the user may decline, a
        /// certificate choice that ends the method with no change if the certificate is null, then
        /// the controller's Sign inside a cancellable progress dialog.
        /// </summary>
        public void Sign()
        {
            try
            {
                if (!FinancialStatement.IsXmlValid)
                {
                    if(view.ShowMessage("Niektóre z wybranych sprawozdań zawierają niepoprawne dane. Czy chcesz kontynuować?", "Podpisywanie dokumentów", MessageType.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                // The lambda below captures this local Id, so the progress logic does not read the
                // FinancialStatement property itself.
                int statementId = FinancialStatement.Id;

                ICertyficatePresenter certyficatePrsenter = applicationController.GetPresenter<ICertyficatePresenter>();
                certyficatePrsenter.ShowView();
                if (certyficatePrsenter.Certificate == null)
                {
                    return;
                }

                IProgressReportPresenter progress = applicationController.GetPresenter<IProgressReportPresenter>();
                progress.AllowCancel = true;
                progress.InformationOnStart = "Podpisywanie dokumentów...";
                progress.InformationFormat = "Podpisywanie dokumentów... ({1} / {2})";
                progress.Text = "Podpisywanie dokumentów";
                progress.Logic = new PracaZRaportem(reporter =>
                {
                    // Sign takes a list, so the single Id is wrapped in a one-element list; the
                    // reporter is passed through to the controller.
                    controller.Sign(new System.Collections.Generic.List<int> { statementId}, certyficatePrsenter.Certificate, certyficatePrsenter.PINCode, reporter);
                    return null;
                });
                DialogResult dialogResult = progress.ShowView();
                // Abort rethrows the stored error into the catch below, where it is shown. Cancel
                // still falls through to the reload, since some work may already be done.
                if (dialogResult == DialogResult.Abort)
                {
                    throw progress.Error;
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    view.ShowMessage("Podpisywanie sprawozdań zostalo anulowane. Niektóre z wybranych sprawozdań mogły nie zostać podpisane.", "Informacja", MessageType.OK);
                }
                else
                {
                    view.ShowMessage("Sprawozdania finansowe zostały podpisane", "Informacja", MessageType.OK);
                }

                // Reached after both success and cancel, so the view shows whatever signatures
                // were stored before cancelling.
                FinancialStatement = controller.GetFinancialStatementById(FinancialStatement.Id);
                view.RefreshData();
                wasChange = true;
            }
            catch (Exception ex)
            {
                IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
                errorPresenter.SetError("Wystąpił błąd w trakcie podpisywania. Upewnij się czy do czytnika kart włożona jest karta z aktualnym podpisem oraz czy wybrano aktualny certyfikat.\n\nUwaga: jeżeli używasz karty typu Graphite może być konieczność włączenia \"Trwałego doku PIN\" w aplikacji do zarządzania podpisem (Crypto Card Graphite Manager).", "Błąd", ex);
                errorPresenter.ShowView();
            }
            // Runs after success and after handled errors, but not after the early returns at the
            // validation prompt or the certificate step.
            applicationController.SetLastUsedModule("CALRIVIO");
        }

        public void SignProfilZaufany()
        {
        }

        /// <summary>
        /// Passes the file name straight to the controller for the current statement; a failure
        /// shows the same card-reader message as Sign.
        /// </summary>
        public void ImportSignature(string fileName)
        {
            try
            {
                controller.ImportSignatureFromFile(FinancialStatement.Id, fileName);

                FinancialStatement = controller.GetFinancialStatementById(FinancialStatement.Id);
                view.RefreshData();
                wasChange = true;
            }
            catch (Exception ex)
            {
                IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
                errorPresenter.SetError("Wystąpił błąd w trakcie podpisywania. Upewnij się czy do czytnika kart włożona jest karta z aktualnym podpisem oraz czy wybrano aktualny certyfikat.\n\nUwaga: jeżeli używasz karty typu Graphite może być konieczność włączenia \"Trwałego doku PIN\" w aplikacji do zarządzania podpisem (Crypto Card Graphite Manager).", "Błąd", ex);
                errorPresenter.ShowView();
            }
        }

        public void RevokeSignature()
        {
            try
            {
                // With no signature selected, nothing changes apart from recording the last used
                // module.
                if (view.SelectedSignature != null)
                {
                    if (view.ShowMessage("Wycofać wybrany podpis sprawozdania finansowego?", "Wycofanie podpisu sprawozdań finansowych", MessageType.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    controller.RevokeSignature(FinancialStatement.Id, view.SelectedSignature.Id);
                    FinancialStatement = controller.GetFinancialStatementById(FinancialStatement.Id);

                    view.RefreshData();
                    wasChange = true;
                }
                // Skipped when the confirmation is declined, because that path returns early, and
                // skipped when an exception is thrown.
                applicationController.SetLastUsedModule("CALRIVIO");
            }
            catch (Exception ex)
            {
                IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
                errorPresenter.SetError("Wystąpił błąd w trakcie cofania podpisu sprawozdań finansowych.", "Błąd", ex);
                errorPresenter.ShowView();
            }
        }

        public void SetSignatureDescription()
        {
            try
            {
                if (view.SelectedSignature != null)
                {
                    string description = view.ShowSignatureDescriptionDialog();
                    // A null result means no description was entered; any non-null text is saved.
                    if (description != null)
                    {
                        controller.SetSignatureDescription(FinancialStatement.Id, view.SelectedSignature.Id, description);
                        FinancialStatement = controller.GetFinancialStatementById(FinancialStatement.Id);
                        view.RefreshData();
                        wasChange = true;
                    }
                }
                applicationController.SetLastUsedModule("CALRIVIO");
            }
            catch (Exception ex)
            {
                IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
                errorPresenter.SetError("Wystąpił błąd w trakcie zmiany opisu dla podpisu sprawozdania finansowego.", "Błąd", ex);
                errorPresenter.ShowView();
            }
        }

        #endregion
    }
}
