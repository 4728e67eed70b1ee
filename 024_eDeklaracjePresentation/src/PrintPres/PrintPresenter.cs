using System;
using System.Collections.Generic;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.Model;

namespace eDeklaracje.Presentation.PrintPres
{
    /// <summary>
    /// Wydruk wybranych deklaracji albo ich UPO na drukarce wybranej w oknie.
    /// </summary>
    public class PrintPresenter : IPrintPresenter
    {
        private readonly IPrintView view;
        private readonly PrintManager printManager;

        public PrintPresenter(IPrintView view, PrintManager printManager)
        {
            if (view == null) throw new ArgumentNullException("view");
            if (printManager == null) throw new ArgumentNullException("printManager");

            this.view = view;
            this.printManager = printManager;
            view.AttatchPresenter(this);
        }

        public ICollection<TaxDeclaration> TaxDeclarations { get; set; }

        public void PrintTaxDeclaration()
        {
            bool allPrinted = true;
            try
            {
                foreach (TaxDeclaration taxDeclaration in TaxDeclarations)
                {
                    if (!printManager.PrintTaxDeclaration(taxDeclaration, view.PrinterName))
                        allPrinted = false;
                }
            }
            catch (Exception ex)
            {
                ShowPrintError(ex);
                return;
            }
            if (!allPrinted)
                view.ShowMessage(PrintViewMessages.ERROR_SOME_DECLARATIONS_ARE_OF_UNSUPPORTED_TYPE, ViewMessages.INFO, MessageType.Warning);
            view.Close();
        }

        public void PrintDeliveryNote()
        {
            bool allPrinted = true;
            try
            {
                foreach (TaxDeclaration taxDeclaration in TaxDeclarations)
                {
                    if (!printManager.PrintDeliveryNote(taxDeclaration, view.PrinterName))
                        allPrinted = false;
                }
            }
            catch (Exception ex)
            {
                ShowPrintError(ex);
                return;
            }
            if (!allPrinted)
                view.ShowMessage("Niektóre z wybranych deklaracji nie mają UPO.", ViewMessages.INFO, MessageType.Warning);
            view.Close();
        }

        /// <summary>
        /// A failed print is reported and the dialog stays open, so another printer can be chosen.
        /// </summary>
        private void ShowPrintError(Exception ex)
        {
            view.ShowMessage(Resources.ERROR_COMMON_INFORMATION + Environment.NewLine + ex.Message, Resources.ERROR_COMMON_INFORMATION_TITLE, MessageType.Error);
        }

        public void Close()
        {
            view.Close();
        }

        public void ShowView()
        {
            bool deliveryNotes = false;
            foreach (TaxDeclaration taxDeclaration in TaxDeclarations)
            {
                if (taxDeclaration.DeliveryNote != null)
                    deliveryNotes = true;
            }
            view.PrintDeliveryNoteEnabled = deliveryNotes;
            view.ShowDialog();
        }
    }
}
