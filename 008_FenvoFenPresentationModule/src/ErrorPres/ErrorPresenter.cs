/*
 * Collects a message, caption and exception through SetError and shows them in an error message
 * box on ShowView. The exception's own message is appended on a new line, and the combined text is
 * logged only when an exception is set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace FenvoFen.Presentation.Module.ErrorPres
{
    public class ErrorPresenter : IErrorPresenter
    {
        private readonly IExceptionLogger logger;

        public ErrorPresenter(IExceptionLogger logger)
        {
            if (logger == null)
                throw new ArgumentNullException("logger");
            this.logger = logger;
        }

        #region IErrorPresenter Members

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
            StringBuilder source = new StringBuilder();
            source.Append(Message);
            if (Error != null)
                source.AppendLine().Append("Dokładniejszy opis błędu:").Append(' ').Append(Error.Message);
            string str = source.ToString();
            if (Error != null)
                logger.LogException(Error, str);
            // The box is shown whether or not an exception was set, and with a null Message only
            // the exception line appears.
            MessageBox.Show(str, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        #endregion
    }
}
