using System;

namespace Calrivio.Presentation.Module.ErrorPres
{
    /// <summary>
    /// Prezenter błędu: komunikat, tytuł i wyjątek.
    /// </summary>
    public interface IErrorPresenter
    {
        string Caption { get; set; }
        string Message { get; set; }
        Exception Error { get; set; }

        void SetError(string message, string caption, Exception error);
        void ShowView();
    }
}
