using System;
using System.IO;
using VallaRel.Configuration;
using Xunit;

namespace Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void AppSettingsComeFromTheConfigFileOfTheDomain()
        {
            string config = Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings>" +
                "<add key=\"greeting\" value=\"hello\"/><add key=\"count\" value=\"3\"/></appSettings></configuration>");
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            AppDomain domain = AppDomain.CreateDomain("config", null, setup);
            try
            {
                domain.DoCallBack(ReadAppSettings);
                Assert.Equal("hello|3|2", domain.GetData("result"));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        [Fact]
        public void SettingsChangeHandlersRunUntilTheyAreRemoved()
        {
            var prefs = new Prefs();
            var settings = new ApplicationSettingsBase(prefs);
            int calls = 0;
            VallaRel.ComponentModel.PropertyChangedEventHandler onChange = (sender, e) => calls++;
            settings.Add_PropertyChanged(onChange);
            prefs.Name = "b";
            settings.Remove_PropertyChanged(onChange);
            prefs.Name = "c";
            Assert.Equal(1, calls);
        }

        class Prefs : System.Configuration.ApplicationSettingsBase
        {
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("a")]
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
        }

        static void ReadAppSettings()
        {
            var settings = new ConfigurationManager().AppSettings;
            AppDomain.CurrentDomain.SetData("result", settings["greeting"] + "|" + settings["count"] + "|" + settings.Count);
        }
    }
}
