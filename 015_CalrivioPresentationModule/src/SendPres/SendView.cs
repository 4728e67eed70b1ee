/*
 * Builds the send dialog in code: a hint label, a save button, two buttons that open the
 * recipients' pages and a close button. Each click goes straight to the presenter, so
 * AttachPresenter must be called before the form is shown; SendPresenter does this in its
 * constructor. The explicit IView members show the form modally, with or without an owner window.
 */
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.SendPres
{
    /// <summary>
    /// Okno wysyłki: zapis pliku sprawozdania i strony odbiorców.
    /// </summary>
    public class SendView : Form, ISendView
    {
        private ISendPresenter presenter;

        public SendView()
        {
            Text = "Wysyłka sprawozdania finansowego";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 150);
            var lbl = new Label
            {
                Text = "Zapisz sprawozdanie do pliku, a następnie wyślij plik na stronie odbiorcy.",
                Location = new Point(10, 10),
                Size = new Size(400, 30)
            };
            var btnSave = new Button { Text = "Zapisz do pliku...", Location = new Point(10, 50), Size = new Size(400, 25) };
            var btnKAS = new Button { Text = "Wyślij do KAS", Location = new Point(10, 80), Size = new Size(195, 25) };
            var btnCALRIVIO = new Button { Text = "Wyślij do CALRIVIO", Location = new Point(215, 80), Size = new Size(195, 25) };
            // DialogResult.Cancel closes the modal form without a click handler, and CancelButton
            // also maps Escape to it.
            var btnClose = new Button { Text = "Zamknij", Location = new Point(335, 115), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => presenter.SaveFinancialStatement();
            btnKAS.Click += (s, e) => presenter.OpenSendKAS();
            btnCALRIVIO.Click += (s, e) => presenter.OpenSendCALRIVIO();
            CancelButton = btnClose;
            Controls.AddRange(new Control[] { lbl, btnSave, btnKAS, btnCALRIVIO, btnClose });
        }

        /// <summary>
        /// Exposes the form itself as an IWin32Window, for use as the owner of other windows.
        /// </summary>
        public IWin32Window WindowHandle
        {
            get { return this; }
        }

        public void AttachPresenter(ISendPresenter presenter)
        {
            this.presenter = presenter;
        }

        public DialogResult ShowMessage(string message, string title, MessageType type)
        {
            return MessageBoxHelper.Show(this, message, title, type);
        }

        void IView.ShowDialog()
        {
            ShowDialog();
        }

        /// <summary>
        /// With a parent, StartPosition.CenterParent centres the dialog on that window.
        /// </summary>
        void IView.ShowDialog(IWin32Window parent)
        {
            ShowDialog(parent);
        }
    }
}
