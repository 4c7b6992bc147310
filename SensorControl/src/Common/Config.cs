/*
 * Settings of the angle-sensor window: appSettings entries of the running program's App.config,
 * the current interface language, and the resource manager the window takes its texts from.
 */
using System.ComponentModel;
using System.Configuration;

namespace SensorControl.Common
{
    public static class Config
    {
        /// <summary>
        /// Texts of the current language. Holds the default resources from the start, because the
        /// window reads texts while loading, before it first picks the language.
        /// </summary>
        public static ComponentResourceManager CrmMain { get; set; } = new ComponentResourceManager(typeof(Properties.Resources));

        /// <summary>
        /// "zh" or "en".
        /// </summary>
        public static string LanguageMark { get; set; }

        /// <summary>
        /// The appSettings value for key, or null when there is none.
        /// </summary>
        public static string GetConfigValue(string key)
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key]?.Value;
        }

        /// <summary>
        /// Sets (or adds) the appSettings value for key and saves the program's config file.
        /// </summary>
        public static void UpdateConfig(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            if (settings[key] == null) settings.Add(key, value);
            else settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
