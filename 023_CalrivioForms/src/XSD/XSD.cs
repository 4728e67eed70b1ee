/*
 * Defines a class whose only declared member is an empty public constructor.
 */
namespace Calrivio.Forms.XSD
{
    public class XSD
    {
        public XSD()
        { }
    }
}
