/*
 * Declares an error presenter whose caption, message and exception are set one by one or together
 * through SetError.
 */
using System;

namespace FenvoFen.Presentation.Module.ErrorPres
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
