/*
 * Event data holding an error message, empty by default, and a flag marking the error as critical,
 * which starts as true.
 */
using System;

namespace Infra.Formy
{
    public class CustomValidationEventArgs : EventArgs
    {

        bool criticalError = true;
        string errorMessage="";

        public bool CriticalError
        {
            get { return criticalError;}
            set { criticalError = value;}

        }
        public string ErrorMessage
        {
            get { return errorMessage;}
            set { errorMessage = value; }

        }
    }
}
