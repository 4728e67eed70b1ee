using System;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Kontroler aplikacji: komunikaty i klucze konfiguracji używane przez moduł deklaracji oraz
    /// pobieranie aktualizacji programu w tle.
    /// </summary>
    public partial class ApplicationController
    {
        /// <summary>
        /// Klucz konfiguracji komunikatu o braku osoby upoważnionej do podpisu ("nie pokazuj ponownie");
        /// klucze tych komunikatów zaczynają się przedrostkiem, który sprawdza konfigurator
        /// (pozycja AM_849 jego tablicy napisów).
        /// </summary>
        public const string NullSigningAuthorizedPerson = "AM_849NullSigningAuthorizedPerson";

        public const string SigningAuthorizedPersonNullCaption = "Osoba upoważniona do podpisu";

        public const string SigningAuthorizedPersonNullMessage = "Dla płatnika nie wybrano osoby upoważnionej do podpisu. Dane osoby podpisującej nie zostaną uzupełnione w deklaracji. Osobę upoważnioną można wybrać we właściwościach płatnika.";

        /// <summary>
        /// Klucz konfiguracji informacji pokazywanej przed podglądem deklaracji ("nie pokazuj ponownie").
        /// </summary>
        public const string TaxDeclarationPreviewInformation = "AM_849TaxDeclarationPreviewInformation";

        public const string TaxDeclarationPreviewInformationMessage = "Deklarację można uzupełnić w podglądzie. Zmiany zostaną zapisane po naciśnięciu przycisku Zapisz.";

        /// <summary>
        /// Nazwa właściwości typu formularza, która wybiera widok podglądu deklaracji (false: edytor online).
        /// </summary>
        public const string TaxDeclarationPreviewPresenterKeyName = "TaxDeclarationPreviewPresenter";

        public const string PreviewCOMException = "Nie udało się wyświetlić deklaracji. Sprawdź, czy zainstalowano program Adobe Reader.";

        public const string PreviewException = "Podgląd tego typu deklaracji nie jest dostępny.";

        /// <summary>
        /// Pobiera w tle nowszą wersję programu, jeżeli e-usługa ją ma, raportując postęp przez
        /// ProgramUpdateWorker. Instalację uruchamia użytkownik z okna głównego (UpdateProgram()).
        /// </summary>
        private UpdateStatus UpdateProgram(Version currentVersion)
        {
            if (!updateManager.IsProgramUpdateAvailableDownloaded(currentVersion) && updateManager.IsProgramUpdateAvailableOnLine(currentVersion))
                updateManager.GetProgramUpdate(programUpdateWorker);
            return UpdateStatus.NoUpdate;
        }
    }
}
