namespace eDeklaracje.Entities
{
    /// <summary>
    /// Which JPK gateway a JPK file was sent to.
    /// </summary>
    public enum JpkDocumentType
    {
        Production,
        Test,
        Invoice = Production,
        Addressed = Test,
    }
}
