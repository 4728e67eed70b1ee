namespace FenvoFen.Gateway.Internals.RestAPI
{
	/// <summary>
	/// JSON pair of the encoding name and the Base64 file content.
	/// </summary>
	internal class FormContent
	{
		public string encoding { get; set; }
		public string content { get; set; }
	}
}
