namespace Calrivio.Forms
{
    /// <summary>
    /// Links to parts of the statements: prefixes of the names of the rows of a statement variant
    /// and the property that holds the chosen variant of the cash flow statement.
    /// </summary>
    internal static class Linki
    {
        internal const string RZiSJedMalaKalk = "RZiSKalk_";
        internal const string RZiSJedMalaPor = "RZiSPor_";
        internal const string Przeplywy = "Item";
    }
}
