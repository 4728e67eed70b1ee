/*
 * Declares an empty public class with only a parameterless constructor.
 */
using System.Xml.Serialization;

namespace Jpk.Model.res
{
    public class Res
    {
        public Res()
        { }
    }//cls
}//ns
