/*
 * Polish captions for information, error and critical error message boxes.
 */
namespace FenvoFen.Presentation.Module
{
	public static class ViewMessages
	{
		#region Messages
		public const string INFO = "Informacja";
		public const string ERROR = "Błąd";
		public const string CRITICAL_ERROR = "Błąd krytyczny";
		#endregion
	}
}
