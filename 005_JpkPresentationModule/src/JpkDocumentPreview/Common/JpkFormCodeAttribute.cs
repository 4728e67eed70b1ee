using System;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    /// <summary>
    /// Marks a preview control with the system code of the JPK form it shows, e.g. "JPK_V7M (3)"; the
    /// XML preview picks the control by the code of the opened file.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public sealed class JpkFormCodeAttribute : Attribute
    {
        public JpkFormCodeAttribute(string formSystemCode)
        {
            this.FormSystemCode = formSystemCode;
        }

        public string FormSystemCode { get; private set; }
    }
}
