using eDeklaracje.Presentation;

/// <summary>
/// Constants of the API: the codes a host passes to IMainWindow.SetActiveModule, which are the
/// main window's own module keys.
/// </summary>
internal static class ApplicationConstants
{
    internal static class MainForm
    {
        public const string ModuleCode = MainPresenter_Module_IO.DeklaracjeModuleId;
        public const string ModuleCodeJPK = MainPresenter_Module_IO.JPKModuleId;
        public const string ModuleCodeCALRIVIO = MainPresenter_Module_IO.CALRIVIOModuleId;
        public const string ModuleCodeEPuap = MainPresenter_Module_IO.EPuapModuleId;
        public const string ModuleCodeFenvoFen = MainPresenter_Module_IO.FenvoFenModuleId;
    }
}
