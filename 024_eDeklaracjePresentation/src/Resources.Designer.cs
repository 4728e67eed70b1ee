namespace eDeklaracje.Presentation {
    
    
    /// <summary>
    ///   Teksty modułu deklaracji, konfiguratora i importu.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eDeklaracje.Presentation.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Deklaracje
        /// </summary>
        internal static string MODULE_NAME {
            get {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }

        /// <summary>
        ///   e-Deklaracje
        /// </summary>
        internal static string MAIN_VIEW_TITLE {
            get {
                return ResourceManager.GetString("MAIN_VIEW_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Wystąpił błąd podczas wykonywania operacji.
        /// </summary>
        internal static string ERROR_COMMON_INFORMATION {
            get {
                return ResourceManager.GetString("ERROR_COMMON_INFORMATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Błąd
        /// </summary>
        internal static string ERROR_COMMON_INFORMATION_TITLE {
            get {
                return ResourceManager.GetString("ERROR_COMMON_INFORMATION_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Ta operacja wymaga ważnej licencji programu.
        /// </summary>
        internal static string ERROR_COMMON_INFORMATION_LICENSE {
            get {
                return ResourceManager.GetString("ERROR_COMMON_INFORMATION_LICENSE", resourceCulture);
            }
        }

        /// <summary>
        ///   Błąd
        /// </summary>
        internal static string ErrorCaption {
            get {
                return ResourceManager.GetString("ErrorCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Sukces
        /// </summary>
        internal static string SuccessCaption {
            get {
                return ResourceManager.GetString("SuccessCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Pytanie
        /// </summary>
        internal static string Question {
            get {
                return ResourceManager.GetString("Question", resourceCulture);
            }
        }

        /// <summary>
        ///   Błąd bazy danych
        /// </summary>
        internal static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }

        /// <summary>
        ///   Błąd danych
        /// </summary>
        internal static string DataError {
            get {
                return ResourceManager.GetString("DataError", resourceCulture);
            }
        }

        /// <summary>
        ///   Wybór certyfikatu
        /// </summary>
        internal static string SearchOptions {
            get {
                return ResourceManager.GetString("SearchOptions", resourceCulture);
            }
        }

        /// <summary>
        ///   Wybierz domyślny certyfikat do podpisywania deklaracji.
        /// </summary>
        internal static string SearchForCertXAdESDes {
            get {
                return ResourceManager.GetString("SearchForCertXAdESDes", resourceCulture);
            }
        }

        /// <summary>
        ///   Wybierz domyślny certyfikat do podpisywania plików JPK.
        /// </summary>
        internal static string SearchForCertJPKDes {
            get {
                return ResourceManager.GetString("SearchForCertJPKDes", resourceCulture);
            }
        }

        /// <summary>
        ///   Wybierz certyfikat do szyfrowania klucza plików JPK.
        /// </summary>
        internal static string SearchForCertSigningKeyJPKDes {
            get {
                return ResourceManager.GetString("SearchForCertSigningKeyJPKDes", resourceCulture);
            }
        }

        /// <summary>
        ///   Wybierz domyślny certyfikat do podpisywania dokumentów ePUAP.
        /// </summary>
        internal static string SearchForCertEPuapDes {
            get {
                return ResourceManager.GetString("SearchForCertEPuapDes", resourceCulture);
            }
        }

        /// <summary>
        ///   Wybierz domyślny certyfikat do podpisywania tytułów wykonawczych.
        /// </summary>
        internal static string SearchForCertFenvoFenDes {
            get {
                return ResourceManager.GetString("SearchForCertFenvoFenDes", resourceCulture);
            }
        }

        /// <summary>
        ///   Klucz szyfrujący pliki JPK jest szyfrowany kluczem publicznym Ministerstwa Finansów.
        /// </summary>
        internal static string EncryptionInfo {
            get {
                return ResourceManager.GetString("EncryptionInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Połączenie z bazą danych zakończyło się powodzeniem.
        /// </summary>
        internal static string ConnectionToDBSucceeded {
            get {
                return ResourceManager.GetString("ConnectionToDBSucceeded", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się połączyć z bazą danych.
        /// </summary>
        internal static string ConnectionToDBFailed {
            get {
                return ResourceManager.GetString("ConnectionToDBFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Parametry połączenia z bazą danych są nieprawidłowe.
        /// </summary>
        internal static string ConnectionStringInvalid {
            get {
                return ResourceManager.GetString("ConnectionStringInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Baza danych nie zawiera schematu programu. Czy utworzyć schemat bazy danych?
        /// </summary>
        internal static string NoDBSchema {
            get {
                return ResourceManager.GetString("NoDBSchema", resourceCulture);
            }
        }

        /// <summary>
        ///   Wersja bazy danych ({0}) jest niezgodna z wymaganą ({1}). Czy zaktualizować bazę danych?
        /// </summary>
        internal static string NoDBSchemaVersion {
            get {
                return ResourceManager.GetString("NoDBSchemaVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się utworzyć schematu bazy danych.
        /// </summary>
        internal static string CreateSchemaError {
            get {
                return ResourceManager.GetString("CreateSchemaError", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się zaktualizować bazy danych.
        /// </summary>
        internal static string SchemaUpdateError {
            get {
                return ResourceManager.GetString("SchemaUpdateError", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie znaleziono pliku do importu.
        /// </summary>
        internal static string ImportFileNotFound {
            get {
                return ResourceManager.GetString("ImportFileNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Brak uprawnień do odczytu pliku do importu.
        /// </summary>
        internal static string ImportFileSecurityError {
            get {
                return ResourceManager.GetString("ImportFileSecurityError", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się odczytać pliku do importu.
        /// </summary>
        internal static string ImportFileStandardException {
            get {
                return ResourceManager.GetString("ImportFileStandardException", resourceCulture);
            }
        }

        /// <summary>
        ///   Format pliku do importu jest nieprawidłowy.
        /// </summary>
        internal static string ImportFileFormatCorruptedException {
            get {
                return ResourceManager.GetString("ImportFileFormatCorruptedException", resourceCulture);
            }
        }

        /// <summary>
        ///    korekta
        /// </summary>
        internal static string CORRECTION {
            get {
                return ResourceManager.GetString("CORRECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   {0} ({1} z {2})
        /// </summary>
        internal static string PROGRESS_FORMAT {
            get {
                return ResourceManager.GetString("PROGRESS_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Trwa przygotowanie...
        /// </summary>
        internal static string PROGRESS_INFORMATION_ON_START {
            get {
                return ResourceManager.GetString("PROGRESS_INFORMATION_ON_START", resourceCulture);
            }
        }

        /// <summary>
        ///   Podpisywanie deklaracji
        /// </summary>
        internal static string SIGN_FORM_TITLE {
            get {
                return ResourceManager.GetString("SIGN_FORM_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Trwa podpisywanie deklaracji...
        /// </summary>
        internal static string SIGN_PROGRESS_INFORMATION_ON_START {
            get {
                return ResourceManager.GetString("SIGN_PROGRESS_INFORMATION_ON_START", resourceCulture);
            }
        }

        /// <summary>
        ///   Podpisywanie: {0} ({1} z {2})
        /// </summary>
        internal static string SIGN_PROGRESS_INFORMATION_FORMAT {
            get {
                return ResourceManager.GetString("SIGN_PROGRESS_INFORMATION_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Podpisywanie deklaracji zostało przerwane.
        /// </summary>
        internal static string SIGN_CANCEL {
            get {
                return ResourceManager.GetString("SIGN_CANCEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Podpisywanie deklaracji zakończone.
        /// </summary>
        internal static string SIGN_SUCCESS {
            get {
                return ResourceManager.GetString("SIGN_SUCCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Wysyłanie deklaracji
        /// </summary>
        internal static string SEND_TITLE {
            get {
                return ResourceManager.GetString("SEND_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy wysłać wybrane deklaracje?
        /// </summary>
        internal static string SEND_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("SEND_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Trwa wysyłanie deklaracji...
        /// </summary>
        internal static string SEND_PROGRESS_INFORMATION_ON_START {
            get {
                return ResourceManager.GetString("SEND_PROGRESS_INFORMATION_ON_START", resourceCulture);
            }
        }

        /// <summary>
        ///   Wysyłanie: {0} ({1} z {2})
        /// </summary>
        internal static string SEND_PROGRESS_INFORMATION_FORMAT {
            get {
                return ResourceManager.GetString("SEND_PROGRESS_INFORMATION_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Wysyłanie deklaracji zostało przerwane.
        /// </summary>
        internal static string SEND_CANCEL {
            get {
                return ResourceManager.GetString("SEND_CANCEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Wysłano deklaracji: {0}. Nieobsługiwanych przez bramkę: {1}. Bez licencji: {2}.
        /// </summary>
        internal static string SEND_SUCCESS {
            get {
                return ResourceManager.GetString("SEND_SUCCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Zapis deklaracji do plików XML
        /// </summary>
        internal static string SAVE_XML_FORM_TITLE {
            get {
                return ResourceManager.GetString("SAVE_XML_FORM_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Operacja została przerwana.
        /// </summary>
        internal static string CONFIRM_CANCEL {
            get {
                return ResourceManager.GetString("CONFIRM_CANCEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Pobieranie UPO
        /// </summary>
        internal static string DELIVERY_NOTE_TITLE {
            get {
                return ResourceManager.GetString("DELIVERY_NOTE_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Pobieranie UPO zostało przerwane.
        /// </summary>
        internal static string DELIVERY_NOTE_CANCEL {
            get {
                return ResourceManager.GetString("DELIVERY_NOTE_CANCEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się pobrać UPO.
        /// </summary>
        internal static string DELIVERY_NOTE_ERROR {
            get {
                return ResourceManager.GetString("DELIVERY_NOTE_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się wyświetlić deklaracji.
        /// </summary>
        internal static string SHOW_XML_ERROR {
            get {
                return ResourceManager.GetString("SHOW_XML_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///    Dokument nie jest dostępny.
        /// </summary>
        internal static string SHOW_XML_USER_ERROR {
            get {
                return ResourceManager.GetString("SHOW_XML_USER_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Nie udało się otworzyć menedżera formularzy.
        /// </summary>
        internal static string SET_FORM_ERROR {
            get {
                return ResourceManager.GetString("SET_FORM_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Podgląd deklaracji
        /// </summary>
        internal static string TAX_DECLARATON_PREVIEW_TITLE {
            get {
                return ResourceManager.GetString("TAX_DECLARATON_PREVIEW_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Przenoszenie do kosza
        /// </summary>
        internal static string MOVE_TO_BIN_TITLE {
            get {
                return ResourceManager.GetString("MOVE_TO_BIN_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy przenieść wybrane deklaracje do kosza?
        /// </summary>
        internal static string MOVE_TO_BIN_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("MOVE_TO_BIN_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Przywracanie z kosza
        /// </summary>
        internal static string RESTORE_FROM_BIN_TITLE {
            get {
                return ResourceManager.GetString("RESTORE_FROM_BIN_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy przywrócić wybrane deklaracje z kosza?
        /// </summary>
        internal static string RESTORE_FROM_BIN_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("RESTORE_FROM_BIN_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Usuwanie deklaracji
        /// </summary>
        internal static string DELETE_TITLE {
            get {
                return ResourceManager.GetString("DELETE_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy trwale usunąć wybrane deklaracje?
        /// </summary>
        internal static string DELETE_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("DELETE_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Przenoszenie do archiwum
        /// </summary>
        internal static string MOVE_TO_ARCHIVE_TITLE {
            get {
                return ResourceManager.GetString("MOVE_TO_ARCHIVE_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy przenieść wybrane deklaracje do archiwum?
        /// </summary>
        internal static string MOVE_TO_ARCHIVE_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("MOVE_TO_ARCHIVE_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Przenoszenie do roboczych
        /// </summary>
        internal static string MOVE_TO_DRAFTS_TITLE {
            get {
                return ResourceManager.GetString("MOVE_TO_DRAFTS_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy przenieść wybrane deklaracje do roboczych?
        /// </summary>
        internal static string MOVE_TO_DRAFTS_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("MOVE_TO_DRAFTS_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Przenoszenie z roboczych
        /// </summary>
        internal static string MOVE_FROM_DRAFTS_TITLE {
            get {
                return ResourceManager.GetString("MOVE_FROM_DRAFTS_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy przenieść wybrane deklaracje z roboczych do wprowadzonych?
        /// </summary>
        internal static string MOVE_FROM_DRAFTS_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("MOVE_FROM_DRAFTS_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Przenoszenie do wprowadzonych
        /// </summary>
        internal static string MOVE_TO_IMPORTED_TITLE {
            get {
                return ResourceManager.GetString("MOVE_TO_IMPORTED_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy przenieść wybrane deklaracje do wprowadzonych?
        /// </summary>
        internal static string MOVE_TO_IMPORTED_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("MOVE_TO_IMPORTED_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Kopiowanie do wprowadzonych
        /// </summary>
        internal static string COPY_TO_IMPORTED_TITLE {
            get {
                return ResourceManager.GetString("COPY_TO_IMPORTED_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy skopiować wybrane deklaracje do wprowadzonych?
        /// </summary>
        internal static string COPY_TO_IMPORTED_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("COPY_TO_IMPORTED_DOCUMENT_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Wycofanie podpisu
        /// </summary>
        internal static string REVOKE_SIGNATURE_TITLE {
            get {
                return ResourceManager.GetString("REVOKE_SIGNATURE_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Czy wycofać podpis wybranych deklaracji?
        /// </summary>
        internal static string REVOKE_SIGNATURE_DOCUMENT_MESSAGE {
            get {
                return ResourceManager.GetString("REVOKE_SIGNATURE_DOCUMENT_MESSAGE", resourceCulture);
            }
        }
    }
}
