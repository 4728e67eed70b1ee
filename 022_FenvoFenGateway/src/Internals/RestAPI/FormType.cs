namespace FenvoFen.Gateway.Internals.RestAPI
{
	/// <summary>
	/// JSON form identifier taken from the document's code and version.
	/// </summary>
	internal class FormType
	{
		public string code { get; set; }
		public string version { get; set; }
	}
}
