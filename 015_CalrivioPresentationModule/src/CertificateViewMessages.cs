/*
 * Polish texts for certificate selection when signing a financial statement: the prompt, a
 * question about using a certificate not valid today, and a notice that signing is impossible
 * without one.
 */
using System;

namespace Calrivio.Presentation.Module
{
    public static class CertificateViewMessages
    {
        public const String TITLE = "Certyfikaty";
        public const String MESSAGE = "Wybierz certyfikat przy użyciu którego podpisać sprawozdanie finansowe.";
        public const String EXPIRED_CERT_QUESTION_CAPTION = "Wybór certyfikatu";
        public const String EXPIRED_CERT_QUESTION = "Okres ważności wybranego certyfikatu nie obejmuje daty bieżącej. Czy chcesz go użyć mimo to?";
        public const String MISSING_CERTIFICATE_CAPTION = "Brak certyfikatu";
        public const String MISSING_CERTIFICATE = "Nie wybrano certyfikatu. Podpis nie jest możliwy.";
    }
}
