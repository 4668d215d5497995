namespace BelmeRix.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) ApplicationSettingsBase.Synchronized(new Settings()));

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

        [DefaultSettingValue("http://scriptservice.example/GARLADORWebService.asmx"), SpecialSetting(SpecialSetting.WebServiceUrl), ApplicationScopedSetting, DebuggerNonUserCode]
        public string BelmeRix_SureScriptWebRef_SurescriptsWebService
        {
            get
            {
                return (string) this["BelmeRix_SureScriptWebRef_SurescriptsWebService"];
            }
        }

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("http://www.rxservice.example/GARLADORWebService.asmx"), SpecialSetting(SpecialSetting.WebServiceUrl)]
        public string BelmeRix_GARLADORWebRef_GARLADORWebService
        {
            get
            {
                return (string) this["BelmeRix_GARLADORWebRef_GARLADORWebService"];
            }
        }

        [DebuggerNonUserCode, ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool backup
        {
            get
            {
                return (bool) this["backup"];
            }
        }
    }
}
