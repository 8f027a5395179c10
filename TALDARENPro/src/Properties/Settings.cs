namespace Security_QC.Properties
{
    /// <summary>
    /// The launcher's settings (read by Owner.xaml.cs before it starts the client). No file in the
    /// tree gives their values, so both start empty.
    /// </summary>
    public sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string TALDAREN_Path
        {
            get { return (string)this["TALDAREN_Path"]; }
            set { this["TALDAREN_Path"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string TALDAREN_ID
        {
            get { return (string)this["TALDAREN_ID"]; }
            set { this["TALDAREN_ID"] = value; }
        }
    }
}
