/*
 * Gives the program's application-scoped settings through one synchronized shared instance.
 */
namespace SMS_Utility.Properties
{
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Culture of the program's texts, as CultureInfo takes it.
        /// </summary>
        [System.Configuration.ApplicationScopedSetting()]
        [System.Configuration.DefaultSettingValue("en")]
        public string DefaultLang
        {
            // The setting is application-scoped, so it has no setter, and with no configured value
            // it reads "en".
            get { return (string)this["DefaultLang"]; }
        }
    }
}
