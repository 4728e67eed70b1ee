using System;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// Data imported for a tax declaration form; stored serialised with the declaration.
    /// </summary>
    [Serializable]
    public class TaxDeclarationData
    {

    }
}
