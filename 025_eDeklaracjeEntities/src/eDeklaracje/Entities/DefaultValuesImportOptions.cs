namespace eDeklaracje.Entities
{
    /// <summary>
    /// How predefined default values are applied to imported documents. Callers name the options
    /// differently; the other names are aliases of the same value.
    /// </summary>
    public enum DefaultValuesImportOptions
    {
        /// <summary>
        /// Default values are not applied.
        /// </summary>
        None = 0,
        none = None,

        /// <summary>
        /// Default values overwrite the imported ones.
        /// </summary>
        All = 1,
        overwrite = All,
        Value = All,

        /// <summary>
        /// Default values fill only the fields that the import left empty.
        /// </summary>
        ImportIfNotFilled = 2,
        keep = ImportIfNotFilled,
        Zero = ImportIfNotFilled,

        MainSigningWithSpousesSignature = 3,
    }
}
