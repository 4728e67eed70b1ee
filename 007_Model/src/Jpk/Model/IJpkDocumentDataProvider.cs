using eDeklaracje.Entities;
using Jpk.Forms;
using System.Xml;
using Jpk.Gateway;

namespace Jpk.Model
{
    /// <summary>
    /// Interfejs dostarczajacy informacje o dokumencie JPK
    /// </summary>
    public interface IJpkDocumentDataProvider
    {
        /// <summary>
        /// Takes a path on disk; the overload below takes an already parsed document and the name
        /// to use for it.
        /// </summary>
        IJpkForm GetJpkDocumentData(string filePath);
        IJpkForm GetJpkDocumentData(string name, XmlDocument document);
    }//cls
}//ns
