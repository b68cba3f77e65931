/*
 * Declares two per-user string settings, each empty by default and kept between runs, reached
 * through one shared synchronized instance.
 */
using System.Configuration;

namespace NorbeRix.Properties
{
    // the user's settings, kept between runs
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access to the settings from several threads is
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Mileage
        {
            // The indexer key must equal the property name; a mismatch throws when the setting is
            // read.
            get { return (string)this["Mileage"]; }
            set { this["Mileage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExpirationDate
        {
            get { return (string)this["ExpirationDate"]; }
            set { this["ExpirationDate"] = value; }
        }
    }
}
