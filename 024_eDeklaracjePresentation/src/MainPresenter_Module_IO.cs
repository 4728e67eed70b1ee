namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Keys of the main window's modules, as the configuration keeps the last used one. Each module
    /// saves its own key through IApplicationController.SetLastUsedModule.
    /// </summary>
    public static class MainPresenter_Module_IO
    {
        public const string DeklaracjeModuleId = "Deklaracje";
        public const string JPKModuleId = "JPK";
        public const string CALRIVIOModuleId = "CALRIVIO";
        public const string EPuapModuleId = "EPuap";
        public const string FenvoFenModuleId = "FenvoFen";
    }
}
