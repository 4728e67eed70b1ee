/*
 * Drives the send dialog. It saves the statement to a file through an optional save-file
 * presenter, and it opens one of two recipients' web pages in the system browser, where the file
 * is then submitted. The caller sets FinancialStatement and SaveFilePresenter. The view's buttons
 * call back through the link AttachPresenter makes in the constructor. A failure to open a page is
 * shown as an error on the view.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Calrivio.Model;
using Calrivio.Presentation.Module.SaveFilePres;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module.SendPres
{
    /// <summary>
    /// Wysyłka sprawozdania: sprawozdanie zapisuje się do pliku, a plik wysyła się na stronie
    /// odbiorcy, którą prezenter otwiera w przeglądarce.
    /// </summary>
    public class SendPresenter : ISendPresenter
    {
        /// <summary>
        /// Fixed recipient page addresses, which OpenAddress passes unchanged to the shell.
        /// </summary>
        private const string SendKASAddress = "https://e-sprawozdania.mf.gov.pl/";
        private const string SendCALRIVIOAddress = "https://ekrs.ms.gov.pl/";

        private readonly ISendView view;
        private readonly IFinancialStatementController controller;

        public SendPresenter(ISendView view, IFinancialStatementController controller)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (controller == null)
                throw new ArgumentNullException("controller");
            this.view = view;
            this.controller = controller;
            view.AttachPresenter(this);
        }

        public FinancialStatement FinancialStatement { get; set; }

        public ISaveFilePresenter SaveFilePresenter { get; set; }

        public void ShowView()
        {
            view.ShowDialog();
        }

        public void ShowView(IWin32Window parent)
        {
            view.ShowDialog(parent);
        }

        public void OpenSendKAS()
        {
            OpenAddress(SendKASAddress);
        }

        public void OpenSendCALRIVIO()
        {
            OpenAddress(SendCALRIVIOAddress);
        }

        /// <summary>
        /// Both recipient buttons share this helper, so a single catch reports failures for either
        /// one and names the address in the message.
        /// </summary>
        private void OpenAddress(string address)
        {
            // On Unix the address is wrapped in quotes so xdg-open receives it as a single
            // argument.
            try
            {
                // Outside Windows through xdg-open, as Mono's shell start opens no web pages.
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + address + "\"");
                else Process.Start(address);
            }
            catch (Exception ex)
            {
                view.ShowMessage("Nie można otworzyć strony " + address + ": " + ex.Message, "Wysyłka sprawozdania", MessageType.Error);
            }
        }

        public void SaveFinancialStatement()
        {
            // Without a save-file presenter the button does nothing. The statement is fetched
            // again by Id through the controller, and the result of that call is what gets saved.
            // FinancialStatement must therefore be set before this runs.
            if (SaveFilePresenter != null)
                SaveFilePresenter.SaveFinancialStatement(controller.GetFinancialStatementById(FinancialStatement.Id));
        }
    }
}
