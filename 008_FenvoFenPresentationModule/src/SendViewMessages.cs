/*
 * Polish captions and prompts for choosing a signing or encryption certificate, for confirming an
 * expired one and for reporting that none was chosen.
 */
namespace FenvoFen.Presentation.Module
{
	public static class SendViewMessages
	{
		#region Messages for certificate selection
		public const string TITLE = "Certyfikaty";

		public const string MESSAGE_CERTIFICATE = "Wybierz certyfikat (podpis kwalifikoawny), przy użyciu którego podpisać tytuł wykonawczy.";

		public const string MESSAGE_CERTIFICATE_KEYENCRYPTION = "Wybierz certyfikat, przy użyciu którego zaszyfrować tytuł wykonawczy.";

		public const string EXPIRED_CERT_QUESTION_CAPTION = "Wybór certyfikatu";

		/// <summary>
		/// A yes/no question saying that the certificate's validity period does not cover today's
		/// date and asking whether to use it anyway.
		/// </summary>
		public const string EXPIRED_CERT_QUESTION = "Okres ważności wybranego certyfikatu (podpisu kwalifikowanego) nie obejmuje daty bieżącej. Czy chcesz go użyć mimo to?";

		public const string MISSING_CERTIFICATE_CAPTION = "Brak certyfikatu";

		public const string MISSING_CERTIFICATE = "Nie wybrano certyfikatu (podpisu kwalifikowanego). Podpis nie jest możliwy.";
		#endregion

	}
}
