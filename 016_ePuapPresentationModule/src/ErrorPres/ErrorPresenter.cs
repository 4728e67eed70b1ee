/*
 * Shows one error in a message box. SetError, or the three properties, store the message, caption
 * and exception; they stay set until they are changed, so they must be set before each ShowView.
 * ShowView builds the text, logs the exception when there is one, and shows the text with an OK
 * button and an error icon.
 */
using System;
using System.Text;
using System.Windows.Forms;
using eDeklaracje.Common;

namespace ePuap.Presentation.Module.ErrorPres
{
    public class ErrorPresenter : IErrorPresenter
    {
        public IExceptionLogger logger;

        public ErrorPresenter(IExceptionLogger logger)
        {
            if (logger == null)
                throw new ArgumentNullException("logger");
            this.logger = logger;
        }

        #region IErrorPresenter Members

        private string _caption;
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        private Exception _error;
        public Exception Error
        {
            get { return _error; }
            set { _error = value; }
        }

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
            // Only an error that has an exception is logged; a message-only error is just shown.
            if (Error != null)
                logger.LogException(Error, str);
            MessageBox.Show(str, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        #endregion
    }
}
