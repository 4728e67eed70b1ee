namespace ePuap.Forms.PDF
{
	/*
Jest to klasa dymmy służąca jako uchwyt do Assembly zawierającego zasoby (poziom root)
*/
	public class PDF
	{
	}
}
