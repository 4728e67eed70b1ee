/*
 * Polish captions and texts for choosing a signing certificate. They include a question about
 * using a certificate outside its validity period and a notice shown when none is chosen.
 */
namespace eDeklaracje.Presentation
{
    public static class CertificateViewMessages
    {
        public const string TITLE = "Certyfikaty";
        public const string MESSAGE = "Wybierz certyfikat przy użyciu którego podpisać deklaracje.";
        public const string EXPIRED_CERT_QUESTION_CAPTION = "Wybór certyfikatu";
        public const string EXPIRED_CERT_QUESTION = "Okres ważności wybranego certyfikatu nie obejmuje daty bieżącej. Czy chcesz go użyć mimo to?";
        public const string MISSING_CERTIFICATE_CAPTION = "Brak certyfikatu";
        public const string MISSING_CERTIFICATE = "Nie wybrano certyfikatu. Podpis nie jest możliwy.";
    }
}
