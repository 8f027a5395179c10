#pragma warning disable 1591

namespace MimeMex.Properties {
    public partial class Resources {

        public static string AST_SATURATION_SLIDER_W {
            get {
                return ResourceManager.GetString("AST_SATURATION_SLIDER_W", activeCulture);
            }
        }

        public static string AST_SATURATION_W {
            get {
                return ResourceManager.GetString("AST_SATURATION_W", activeCulture);
            }
        }

        public static string AST_SAVE {
            get {
                return ResourceManager.GetString("AST_SAVE", activeCulture);
            }
        }

        public static string AST_SAVE_AVI {
            get {
                return ResourceManager.GetString("AST_SAVE_AVI", activeCulture);
            }
        }

        public static string AST_SCANNING {
            get {
                return ResourceManager.GetString("AST_SCANNING", activeCulture);
            }
        }

        public static string AST_SCHEDULE {
            get {
                return ResourceManager.GetString("AST_SCHEDULE", activeCulture);
            }
        }

        public static string AST_SCHEDULE_0 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_0", activeCulture);
            }
        }

        public static string AST_SCHEDULE_1 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_1", activeCulture);
            }
        }

        public static string AST_SCHEDULE_2 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_2", activeCulture);
            }
        }

        public static string AST_SCHEDULE_3 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_3", activeCulture);
            }
        }

        public static string AST_SCHEDULE_4 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_4", activeCulture);
            }
        }

        public static string AST_SCHEDULE_5 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_5", activeCulture);
            }
        }

        public static string AST_SCHEDULE_SECTION_OVERLAP {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_SECTION_OVERLAP", activeCulture);
            }
        }

        public static string AST_SDNS {
            get {
                return ResourceManager.GetString("AST_SDNS", activeCulture);
            }
        }

        public static string AST_SEARCH {
            get {
                return ResourceManager.GetString("AST_SEARCH", activeCulture);
            }
        }

        public static string AST_SEARCH_TYPE {
            get {
                return ResourceManager.GetString("AST_SEARCH_TYPE", activeCulture);
            }
        }

        public static string AST_SECONDS {
            get {
                return ResourceManager.GetString("AST_SECONDS", activeCulture);
            }
        }

        public static string AST_SECTION {
            get {
                return ResourceManager.GetString("AST_SECTION", activeCulture);
            }
        }

        public static string AST_SEND {
            get {
                return ResourceManager.GetString("AST_SEND", activeCulture);
            }
        }

        public static string AST_SEND_ALARM_NOTIFY {
            get {
                return ResourceManager.GetString("AST_SEND_ALARM_NOTIFY", activeCulture);
            }
        }

        public static string AST_SEND_EMAIL {
            get {
                return ResourceManager.GetString("AST_SEND_EMAIL", activeCulture);
            }
        }

        public static string AST_SEND_TEST_MAIL {
            get {
                return ResourceManager.GetString("AST_SEND_TEST_MAIL", activeCulture);
            }
        }

        public static string AST_SENSITIVITY {
            get {
                return ResourceManager.GetString("AST_SENSITIVITY", activeCulture);
            }
        }

        public static string AST_SENSITIVITY_W {
            get {
                return ResourceManager.GetString("AST_SENSITIVITY_W", activeCulture);
            }
        }

        public static string AST_SEP {
            get {
                return ResourceManager.GetString("AST_SEP", activeCulture);
            }
        }

        public static string AST_SEQUENCE {
            get {
                return ResourceManager.GetString("AST_SEQUENCE", activeCulture);
            }
        }

        public static string AST_SEQUENCE_TYPE {
            get {
                return ResourceManager.GetString("AST_SEQUENCE_TYPE", activeCulture);
            }
        }

        public static string AST_SERIAL_NO_W {
            get {
                return ResourceManager.GetString("AST_SERIAL_NO_W", activeCulture);
            }
        }

        public static string AST_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("AST_SERIAL_NUMBER", activeCulture);
            }
        }

        public static string AST_SERVER_ADDRESS {
            get {
                return ResourceManager.GetString("AST_SERVER_ADDRESS", activeCulture);
            }
        }

        public static string AST_SERVER_IP1 {
            get {
                return ResourceManager.GetString("AST_SERVER_IP1", activeCulture);
            }
        }

        public static string AST_SERVER_IP2 {
            get {
                return ResourceManager.GetString("AST_SERVER_IP2", activeCulture);
            }
        }

        public static string AST_SERVER_IP3 {
            get {
                return ResourceManager.GetString("AST_SERVER_IP3", activeCulture);
            }
        }

        public static string AST_SERVER_PORT {
            get {
                return ResourceManager.GetString("AST_SERVER_PORT", activeCulture);
            }
        }

        public static string AST_SERVICE {
            get {
                return ResourceManager.GetString("AST_SERVICE", activeCulture);
            }
        }

        public static string AST_SET {
            get {
                return ResourceManager.GetString("AST_SET", activeCulture);
            }
        }

        public static string AST_SET_ALL_W {
            get {
                return ResourceManager.GetString("AST_SET_ALL_W", activeCulture);
            }
        }

        public static string AST_SETTING_CONFIG {
            get {
                return ResourceManager.GetString("AST_SETTING_CONFIG", activeCulture);
            }
        }

        public static string AST_SETTINGS {
            get {
                return ResourceManager.GetString("AST_SETTINGS", activeCulture);
            }
        }

        public static string AST_SETTINGS_APPLIED {
            get {
                return ResourceManager.GetString("AST_SETTINGS_APPLIED", activeCulture);
            }
        }

        public static string AST_SHARPNESS {
            get {
                return ResourceManager.GetString("AST_SHARPNESS", activeCulture);
            }
        }

        public static string AST_SHOW_TITLE {
            get {
                return ResourceManager.GetString("AST_SHOW_TITLE", activeCulture);
            }
        }

        public static string AST_SHUTDOWN {
            get {
                return ResourceManager.GetString("AST_SHUTDOWN", activeCulture);
            }
        }

        public static string AST_SHUTDOWN_CONFIRM1 {
            get {
                return ResourceManager.GetString("AST_SHUTDOWN_CONFIRM1", activeCulture);
            }
        }

        public static string AST_SMART_SEARCH {
            get {
                return ResourceManager.GetString("AST_SMART_SEARCH", activeCulture);
            }
        }

        public static string AST_SMTP_PORT {
            get {
                return ResourceManager.GetString("AST_SMTP_PORT", activeCulture);
            }
        }

        public static string AST_SMTP_SERVER {
            get {
                return ResourceManager.GetString("AST_SMTP_SERVER", activeCulture);
            }
        }

        public static string AST_SNAPSHOT {
            get {
                return ResourceManager.GetString("AST_SNAPSHOT", activeCulture);
            }
        }

        public static string AST_SNAPSHOT_SEARCH {
            get {
                return ResourceManager.GetString("AST_SNAPSHOT_SEARCH", activeCulture);
            }
        }

        public static string AST_SOFTWARE {
            get {
                return ResourceManager.GetString("AST_SOFTWARE", activeCulture);
            }
        }

        public static string AST_SPANISH {
            get {
                return ResourceManager.GetString("AST_SPANISH", activeCulture);
            }
        }

        public static string AST_SPEED_HIGH {
            get {
                return ResourceManager.GetString("AST_SPEED_HIGH", activeCulture);
            }
        }

        public static string AST_SPEED_HIGHER {
            get {
                return ResourceManager.GetString("AST_SPEED_HIGHER", activeCulture);
            }
        }

        public static string AST_SPEED_LOW {
            get {
                return ResourceManager.GetString("AST_SPEED_LOW", activeCulture);
            }
        }

        public static string AST_SPEED_LOWER {
            get {
                return ResourceManager.GetString("AST_SPEED_LOWER", activeCulture);
            }
        }

        public static string AST_SPEED_MIDDLE {
            get {
                return ResourceManager.GetString("AST_SPEED_MIDDLE", activeCulture);
            }
        }

        public static string AST_SPOT_ON_CALL_MONITOR {
            get {
                return ResourceManager.GetString("AST_SPOT_ON_CALL_MONITOR", activeCulture);
            }
        }

        public static string AST_SPOT_ON_MAIN_MONITOR {
            get {
                return ResourceManager.GetString("AST_SPOT_ON_MAIN_MONITOR", activeCulture);
            }
        }

        public static string AST_SSL {
            get {
                return ResourceManager.GetString("AST_SSL", activeCulture);
            }
        }

        public static string AST_ST_FW_UPGRADE_VIA_REMOTE {
            get {
                return ResourceManager.GetString("AST_ST_FW_UPGRADE_VIA_REMOTE", activeCulture);
            }
        }

        public static string AST_ST_IMPORT_CONFIG_VIA_REMOTE {
            get {
                return ResourceManager.GetString("AST_ST_IMPORT_CONFIG_VIA_REMOTE", activeCulture);
            }
        }

        public static string AST_ST_RESTORE_FACTORY_DEFAULT {
            get {
                return ResourceManager.GetString("AST_ST_RESTORE_FACTORY_DEFAULT", activeCulture);
            }
        }

        public static string AST_ST_RESTORE_USER_CONFIGURATION {
            get {
                return ResourceManager.GetString("AST_ST_RESTORE_USER_CONFIGURATION", activeCulture);
            }
        }
    }
}

#pragma warning restore 1591
