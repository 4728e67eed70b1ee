namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
	public partial class InformacjaDodatkowaPozycja2Row 
	{
		#region properties
		private TPozycjaInformacjiDodatkowej2 dataSource;
		#endregion properties
	}
}
