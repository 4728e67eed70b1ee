/*
 * Copies item amounts from another financial statement, either stored or read from an XML file,
 * into the form currently being edited. ShowView lists the other statements in the Current folder,
 * and the view calls ImportFromStatement or ImportFromFile. Both routes build a source form and
 * pass it to Import. Import deserializes the source and target documents into objects and moves
 * the four row-based parts through one shared routine. It then moves the tax information rows and
 * finally serializes the target object back into the target form. TaxPayer, FinancialStatement and
 * FinancialStatementForm must be set by the caller before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calrivio.Forms;
using Calrivio.Model;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.ImportDataPres
{
    /// <summary>
    /// Przenosi kwoty pozycji (bilans, rachunek zysków i strat, zestawienie zmian w kapitale,
    /// rachunek przepływów, informacja o podatku) z innego sprawozdania do bieżącego formularza.
    /// Część jest przenoszona, gdy źródło ma jej wariant i formularz docelowy zna wariant o tym
    /// samym kodzie; pozycje są dopasowywane po nazwie.
    /// </summary>
    public class ImportDataPresenter : IImportDataPresenter
    {
        private readonly IFinancialStatementController controller;
        private readonly IFinancialStatementDataProvider dataProvider;
        private readonly IFinancialStatementRepository repository;
        private readonly IImportDataView view;

        /// <summary>
        /// Every dependency is required. The view gets this presenter before the constructor
        /// returns, so its buttons can call back into it.
        /// </summary>
        public ImportDataPresenter(IFinancialStatementController controller, IFinancialStatementDataProvider dataProvider,
                                   IFinancialStatementRepository repository, IImportDataView view)
        {
            if (controller == null)
                throw new ArgumentNullException("controller");
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            if (repository == null)
                throw new ArgumentNullException("repository");
            if (view == null)
                throw new ArgumentNullException("view");
            this.controller = controller;
            this.dataProvider = dataProvider;
            this.repository = repository;
            this.view = view;
            view.AttachPresenter(this);
        }

        /// <summary>
        /// Owner whose statements are offered as sources in ShowView.
        /// </summary>
        public TaxPayer TaxPayer { get; set; }

        /// <summary>
        /// The statement being edited. It is only used to leave itself out of the source list; when
        /// it is null, every statement in the folder is listed.
        /// </summary>
        public FinancialStatement FinancialStatement { get; set; }

        /// <summary>
        /// Target form. Import reads its document and writes the result back into it.
        /// </summary>
        public IFinancialStatementForm FinancialStatementForm { get; set; }

        public void ShowView()
        {
            // Lists the Current folder of TaxPayer but drops the statement being edited, so it
            // cannot be picked as its own source.
            List<FinancialStatementSummary> statements = controller.GetFinancialStatementSummariesFromFolder(Folder.Current, TaxPayer)
                .Where(s => FinancialStatement == null || s.Id != FinancialStatement.Id).ToList();
            view.SetFinancialStatements(statements);
            // The dialog result is not used. Imports run from the view's buttons while this modal
            // call is still open.
            view.ShowDialog();
        }

        public void ImportFromStatement(int financialStatementId)
        {
            // Rebuilds the source form from the stored statement's custom name and its XML
            // content.
            FinancialStatement source = repository.GetFinancialStatementById(financialStatementId);
            Import(dataProvider.GetFinancialStatementData(source.CustomName, source.XmlFile));
        }

        public void ImportFromFile(string filePath)
        {
            Import(dataProvider.GetFinancialStatementData(filePath));
        }

        /// <summary>
        /// The four calls below cover the balance sheet, the profit and loss account, the statement
        /// of changes in equity and the cash flow statement. They all share IBilansRow rows, so one
        /// routine handles them. Target rows are passed as a Func so they are read only after the
        /// target variant has been switched.
        /// </summary>
        private void Import(IFinancialStatementForm source)
        {
            object sourceObject = source.DeserializeDocumentToObject();
            FormServiceBase sourceService = source.CreateFormService();
            object targetObject = FinancialStatementForm.DeserializeDocumentToObject();
            FormServiceBase targetService = FinancialStatementForm.CreateFormService();

            ImportBilansRows(sourceService.GetBilansModeFromObject(sourceObject, null), targetService.GetBilansDataModes(),
                m => targetService.SetBilansModeInObject(targetObject, m), sourceService.GetBilansRows(sourceObject),
                () => targetService.GetBilansRows(targetObject), targetService);
            ImportBilansRows(sourceService.GetRZiSModeFromObject(sourceObject, null), targetService.GetRZiSDataModes(),
                m => targetService.SetRZiSModeInObject(targetObject, m), sourceService.GetRZiSRows(sourceObject),
                () => targetService.GetRZiSRows(targetObject), targetService);
            ImportBilansRows(sourceService.GetZestZmianWKapModeFromObject(sourceObject, null), targetService.GetZestZmianDataModes(),
                m => targetService.SetZestZmianModeInObject(targetObject, m), sourceService.GetZestZmianRows(sourceObject),
                () => targetService.GetZestZmianRows(targetObject), targetService);
            ImportBilansRows(sourceService.GetRachPrzepModeFromObject(sourceObject, null), targetService.GetRachPrzepDataModes(),
                m => targetService.SetRachPrzepModeInObject(targetObject, m), sourceService.GetRachPrzepRows(sourceObject),
                () => targetService.GetRachPrzepRows(targetObject), targetService);

            // Tax information uses a different row type, with six amounts and legal-basis fields,
            // so it is handled here. Unlike the other parts, the target variant is set even when
            // the source has no rows.
            DataVariant taxMode = FindMode(sourceService.GetInformacjaOPodatkuModeFromObject(sourceObject, null), targetService.GetInformacaOPodatkuDataModes());
            if (taxMode != null)
            {
                targetService.SetInformacjaOPodatkuModeInObject(targetObject, taxMode);
                IInformacjaDodatkowaRow[] sourceRows = sourceService.GetInformacjaOPodatkuRows(sourceObject);
                if (sourceRows != null)
                {
                    // Target rows are read after the variant change above. A source row typed
                    // DetailsPodstawaPrawna or Details is flagged as such. A detail row carries
                    // its parent's name; a row without a parent carries null.
                    targetService.ImportDataIntoInformacjeOPodatkuRows(targetService.GetInformacjaOPodatkuRows(targetObject),
                        sourceRows.Select(r => new PodatekRowData
                        {
                            RowName = r.Name,
                            KwotaRBA = r.KwotaRBA,
                            KwotaRBB = r.KwotaRBB,
                            KwotaRBC = r.KwotaRBC,
                            KwotaRPA = r.KwotaRPA,
                            KwotaRPB = r.KwotaRPB,
                            KwotaRPC = r.KwotaRPC,
                            IsDetailsPodstawaPrawna = r.RowType == RowType.DetailsPodstawaPrawna,
                            IsDetailsNoPodstawaPrawna = r.RowType == RowType.Details,
                            DetailsParentRowName = r.ParentRow == null ? null : r.ParentRow.Name,
                            PodstawaPrawna = r.PodstawaPrawna,
                            Art = r.Art,
                            Ust = r.Ust,
                            Pkt = r.Pkt,
                            Lit = r.Lit
                        }).ToArray());
                }
            }

            // The steps above change only targetObject and its rows. This call puts the result
            // into the target form's document.
            FinancialStatementForm.SerializeObjectToDocument(targetObject);
        }

        /// <summary>
        /// Returns null when the source has no variant, its variant is empty, or the target offers
        /// no variants. Otherwise it returns the first target variant whose Code equals the
        /// source's. For example, if the source code matches the second of three target variants,
        /// that second variant is returned; if no code matches, the result is null.
        /// </summary>
        private static DataVariant FindMode(DataVariant sourceMode, DataVariant[] targetModes)
        {
            if (sourceMode == null || sourceMode.IsEmpty || targetModes == null)
                return null;
            return targetModes.FirstOrDefault(m => m.Code == sourceMode.Code);
        }

        /// <summary>
        /// Skips the whole part, leaving the target variant unchanged, when no matching variant
        /// exists or the source has no rows. Otherwise it sets the variant, then reads the target
        /// rows, and hands over the source rows. Any row type other than Main is marked as details,
        /// with its parent's name and its description.
        /// </summary>
        private static void ImportBilansRows(DataVariant sourceMode, DataVariant[] targetModes, Action<DataVariant> setTargetMode,
                                             IBilansRow[] sourceRows, Func<IBilansRow[]> getTargetRows, FormServiceBase targetService)
        {
            DataVariant mode = FindMode(sourceMode, targetModes);
            if (mode == null || sourceRows == null)
                return;
            setTargetMode(mode);
            targetService.ImportDataIntoBilansRows(getTargetRows(), sourceRows.Select(r => new BilansRowData
            {
                RowName = r.Name,
                KwotaA = r.KwotaA,
                KwotaB = r.KwotaB,
                KwotaB1 = r.KwotaB1,
                IsDetails = r.RowType != RowType.Main,
                DetailsParentRowName = r.ParentRow == null ? null : r.ParentRow.Name,
                DetailsDescription = r.Description
            }).ToArray());
        }
    }
}
