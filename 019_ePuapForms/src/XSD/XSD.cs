namespace ePuap.Forms.XSD
{
	/*
Jest to klasa dymmy służąca jako uchwyt do Assembly zawierającego zasoby (poziom root)
*/
	public class XSD
	{
	}
}
