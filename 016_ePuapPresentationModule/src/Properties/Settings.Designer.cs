namespace ePuap.Presentation.Module.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

        public Settings()
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [ApplicationScopedSetting]
        [DefaultSettingValue("Data Source=.\\sqlexpress;Initial Catalog=Deklaracje_nowe;Persist Security Info=True;User ID=sa;Password=YOUR_PASSWORD_HERE")]
        public string Deklaracje_noweConnectionString
        {
            get
            {
                return (string)this["Deklaracje_noweConnectionString"];
            }
        }
    }
}
