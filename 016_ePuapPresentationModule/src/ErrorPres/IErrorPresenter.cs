/*
 * Defines the error dialog's contract: SetError fills the message, caption and exception, then
 * ShowView displays them.
 */
using System;

namespace ePuap.Presentation.Module.ErrorPres
{
    public interface IErrorPresenter
    {
        string Caption { get; set; }
        string Message { get; set; }
        Exception Error { get; set; }

        void SetError(string message, string caption, Exception error);
        void ShowView();
    }
}
