namespace Calrivio.Forms
{
    /// <summary>
    /// Texts the form services put together, e.g. the legal basis "art. 15 ust. 1".
    /// </summary>
    internal static class FormServiceText
    {
        internal const string InfoDodatkowa_Art = "art. ";
        internal const string InfoDodatkowa_Ust = " ust. ";
        internal const string InfoDodatkowa_Pkt = " pkt ";
        internal const string InfoDodatkowa_Lit = " lit. ";
    }
}
