/*
 * Shows errors for the JPK module. A caller stores the message, caption and exception with
 * SetError, then calls ShowView, which builds the text, logs it with the exception and shows a
 * modal message box. The three properties are the state shared between these two calls, so
 * ShowView shows whatever was set last.
 */
using System;
using System.Text;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Jpk.Presentation.Module.ErrorPres
{
    public interface IErrorPresenter
    {
        string Caption { get; set; }

        string Message { get; set; }

        Exception Error { get; set; }

        void SetError(string message, string caption, Exception error);

        void ShowView();
    }

    /// <summary>
    /// Shows an error in a message box and logs the exception, if one is set, with the text shown.
    /// </summary>
    public class ErrorPresenter : IErrorPresenter
    {
        private readonly IExceptionLogger logger;

        public ErrorPresenter(IExceptionLogger logger)
        {
            if (logger == null)
                throw new ArgumentNullException("logger");
            this.logger = logger;
        }

        public string Caption { get; set; }

        public string Message { get; set; }

        public Exception Error { get; set; }

        public void SetError(string message, string caption, Exception error)
        {
            Caption = caption;
            Message = message;
            Error = error;
        }

        public void ShowView()
        {
            // A null Message starts the text empty.
            StringBuilder text = new StringBuilder(Message);
            // Example: Message "Import failed" with an exception whose message is "Access denied"
            // gives two lines, the second starting with the detail label. With no exception only
            // Message is shown and nothing is logged.
            if (Error != null)
                text.AppendLine().Append("Dokładniejszy opis błędu: ").Append(Error.Message);
            if (Error != null)
                logger.LogException(Error, text.ToString());
            MessageBox.Show(text.ToString(), Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
