/*
 * Holds a message, caption and optional exception set through SetError or the properties, and
 * ShowView displays them in an error message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module.ErrorPres
{
    /// <summary>
    /// Pokazuje błąd w oknie komunikatu i zapisuje wyjątek (jeśli jest) do dziennika.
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
            // A null Message gives an empty builder.
            StringBuilder text = new StringBuilder(Message);
            // With an exception the text becomes the message, a new line, the details caption and
            // the exception message, and that same text is logged with the exception; without one
            // nothing is logged.
            if (Error != null)
            {
                text.AppendLine().Append(ErrorViewMessages.ERROR_DETAILS_CAPTION).Append(Error.Message);
                logger.LogException(Error, text.ToString());
            }
            MessageBox.Show(text.ToString(), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
