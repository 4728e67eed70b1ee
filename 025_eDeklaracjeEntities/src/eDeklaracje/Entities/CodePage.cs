namespace eDeklaracje.Entities
{
    /// <summary>
    /// Code page of imported text and DBF files.
    /// </summary>
    public enum CodePage
    {
        Win852,
        DOS_852,
        DOS_852GKS,
        DOS_852GUS,
        DOS_852TME,
        MIK,
    }
}
