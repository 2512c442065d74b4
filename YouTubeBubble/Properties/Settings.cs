/*
 * Typed settings built on ApplicationSettingsBase. Each property reads and writes the base indexer
 * under a string key that must match the property's name. When nothing is stored, the attribute's
 * default string is converted to the property's type. User-scoped values can be changed and kept
 * with Save. Application-scoped values have only getters, because they are read-only at run time.
 */
using System.Configuration;

namespace YouTubeBubble.Properties
{
    /// <summary>
    /// The program's settings. The user settings are what OptionsForm shows and saves; the API
    /// addresses and dev id come from the applicationSettings of the program's .config file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that access through its indexer is
        /// thread-safe. Every caller shares this one object through Default, so a change made in
        /// one place is seen everywhere.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShowSplashScreen
        {
            // The cast unboxes the stored object. The default "False" reaches it already converted
            // to bool, so the cast does not fail on a first run.
            get { return (bool)this["ShowSplashScreen"]; }
            set { this["ShowSplashScreen"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Week")]
        public string PopularVideosTimeRange
        {
            // This is held as free text, so nothing here limits it to a known set of ranges;
            // readers must handle any string, including the default "Week" as written.
            get { return (string)this["PopularVideosTimeRange"]; }
            set { this["PopularVideosTimeRange"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int NumberOfVideosPerPage
        {
            // The default "10" is parsed to the int 10. No range is checked, so zero or a negative
            // count is stored and returned unchanged.
            get { return (int)this["NumberOfVideosPerPage"]; }
            set { this["NumberOfVideosPerPage"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Details")]
        public string DefaultView
        {
            get { return (string)this["DefaultView"]; }
            set { this["DefaultView"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("None")]
        public string DefaultSort
        {
            get { return (string)this["DefaultSort"]; }
            set { this["DefaultSort"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MinimizeToSystemTray
        {
            get { return (bool)this["MinimizeToSystemTray"]; }
            set { this["MinimizeToSystemTray"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AutoPlayVideoOnLoad
        {
            get { return (bool)this["AutoPlayVideoOnLoad"]; }
            set { this["AutoPlayVideoOnLoad"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SaveApplicationLayoutOnExit
        {
            get { return (bool)this["SaveApplicationLayoutOnExit"]; }
            set { this["SaveApplicationLayoutOnExit"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SaveWorkspaceOnExit
        {
            get { return (bool)this["SaveWorkspaceOnExit"]; }
            set { this["SaveWorkspaceOnExit"] = value; }
        }

        /// <summary>
        /// There is no setter, so this address can only come from the config file or this default.
        /// A value set here is only the fallback when the config gives none.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8765/api2_rest?method=")]
        public string ApiRestUrl
        {
            get { return (string)this["ApiRestUrl"]; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8765")]
        public string YouTubeUrl
        {
            get { return (string)this["YouTubeUrl"]; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("YOUR_DEV_ID")]
        public string DevId
        {
            // Whatever text the config or this default gives is returned as is; nothing here
            // checks that it is a usable id.
            get { return (string)this["DevId"]; }
        }
    }
}
