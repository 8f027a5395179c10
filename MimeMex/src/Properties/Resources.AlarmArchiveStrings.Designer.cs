namespace MimeMex.Properties {
    public partial class Resources {

        public static string AST_9MBPS {
            get {
                return ResourceManager.GetString("AST_9MBPS", activeCulture);
            }
        }
        
        public static string AST_9SEC {
            get {
                return ResourceManager.GetString("AST_9SEC", activeCulture);
            }
        }
        
        public static string AST_9UP {
            get {
                return ResourceManager.GetString("AST_9UP", activeCulture);
            }
        }
        
        public static string AST_A {
            get {
                return ResourceManager.GetString("AST_A", activeCulture);
            }
        }
        
        public static string AST_ABOUT_PLAYER {
            get {
                return ResourceManager.GetString("AST_ABOUT_PLAYER", activeCulture);
            }
        }
        
        public static string AST_ACTION_W {
            get {
                return ResourceManager.GetString("AST_ACTION_W", activeCulture);
            }
        }
        
        public static string AST_ADD {
            get {
                return ResourceManager.GetString("AST_ADD", activeCulture);
            }
        }
        
        public static string AST_ADD_USER_W {
            get {
                return ResourceManager.GetString("AST_ADD_USER_W", activeCulture);
            }
        }
        
        public static string AST_ADDRESS {
            get {
                return ResourceManager.GetString("AST_ADDRESS", activeCulture);
            }
        }
        
        public static string AST_ADJUST_TIME {
            get {
                return ResourceManager.GetString("AST_ADJUST_TIME", activeCulture);
            }
        }
        
        public static string AST_ADMIN_W {
            get {
                return ResourceManager.GetString("AST_ADMIN_W", activeCulture);
            }
        }
        
        public static string AST_ADVANCED {
            get {
                return ResourceManager.GetString("AST_ADVANCED", activeCulture);
            }
        }
        
        public static string AST_ALARM {
            get {
                return ResourceManager.GetString("AST_ALARM", activeCulture);
            }
        }
        
        public static string AST_ALARM_HANDLE {
            get {
                return ResourceManager.GetString("AST_ALARM_HANDLE", activeCulture);
            }
        }
        
        public static string AST_ALARM_INPUT {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT", activeCulture);
            }
        }
        
        public static string AST_ALARM_INPUT_0 {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT_0", activeCulture);
            }
        }
        
        public static string AST_ALARM_INPUT_1 {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT_1", activeCulture);
            }
        }
        
        public static string AST_ALARM_INPUT_2 {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT_2", activeCulture);
            }
        }
        
        public static string AST_ALARM_INPUT_3 {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT_3", activeCulture);
            }
        }
        
        public static string AST_ALARM_MOTION_RECORD {
            get {
                return ResourceManager.GetString("AST_ALARM_MOTION_RECORD", activeCulture);
            }
        }
        
        public static string AST_ALARM_NAME {
            get {
                return ResourceManager.GetString("AST_ALARM_NAME", activeCulture);
            }
        }
        
        public static string AST_ALARM_NOTIFY {
            get {
                return ResourceManager.GetString("AST_ALARM_NOTIFY", activeCulture);
            }
        }
        
        public static string AST_ALARM_ONLY {
            get {
                return ResourceManager.GetString("AST_ALARM_ONLY", activeCulture);
            }
        }
        
        public static string AST_ALARM_OUTPUT {
            get {
                return ResourceManager.GetString("AST_ALARM_OUTPUT", activeCulture);
            }
        }
        
        public static string AST_ALARM_RECORD {
            get {
                return ResourceManager.GetString("AST_ALARM_RECORD", activeCulture);
            }
        }
        
        public static string AST_ALARM_TYPE {
            get {
                return ResourceManager.GetString("AST_ALARM_TYPE", activeCulture);
            }
        }
        
        public static string AST_ALERT {
            get {
                return ResourceManager.GetString("AST_ALERT", activeCulture);
            }
        }
        
        public static string AST_ALL {
            get {
                return ResourceManager.GetString("AST_ALL", activeCulture);
            }
        }
        
        public static string AST_ALL_OFF {
            get {
                return ResourceManager.GetString("AST_ALL_OFF", activeCulture);
            }
        }
        
        public static string AST_ALL_ON {
            get {
                return ResourceManager.GetString("AST_ALL_ON", activeCulture);
            }
        }
        
        public static string AST_ALPHA {
            get {
                return ResourceManager.GetString("AST_ALPHA", activeCulture);
            }
        }
        
        public static string AST_APPLY {
            get {
                return ResourceManager.GetString("AST_APPLY", activeCulture);
            }
        }
        
        public static string AST_APR {
            get {
                return ResourceManager.GetString("AST_APR", activeCulture);
            }
        }
        
        public static string AST_ARCHIVE {
            get {
                return ResourceManager.GetString("AST_ARCHIVE", activeCulture);
            }
        }

        public static string AST_ARCHIVE_FILE_NANE {
            get {
                return ResourceManager.GetString("AST_ARCHIVE_FILE_NANE", activeCulture);
            }
        }
        
        public static string AST_ARCHIVE_FILE_SIZE {
            get {
                return ResourceManager.GetString("AST_ARCHIVE_FILE_SIZE", activeCulture);
            }
        }
        
        public static string AST_ARCHIVE_FINISH {
            get {
                return ResourceManager.GetString("AST_ARCHIVE_FINISH", activeCulture);
            }
        }
        
        public static string AST_ARCHIVE_TIME_W {
            get {
                return ResourceManager.GetString("AST_ARCHIVE_TIME_W", activeCulture);
            }
        }

        public static string AST_ARCHIVING {
            get {
                return ResourceManager.GetString("AST_ARCHIVING", activeCulture);
            }
        }
        
        public static string AST_ARE_YOU_SURE_CHG_TIME {
            get {
                return ResourceManager.GetString("AST_ARE_YOU_SURE_CHG_TIME", activeCulture);
            }
        }
        
        public static string AST_ASK_SAVE_CHANGE {
            get {
                return ResourceManager.GetString("AST_ASK_SAVE_CHANGE", activeCulture);
            }
        }
        
        public static string AST_AUDIO {
            get {
                return ResourceManager.GetString("AST_AUDIO", activeCulture);
            }
        }
        
        public static string AST_AUDIO_INFO {
            get {
                return ResourceManager.GetString("AST_AUDIO_INFO", activeCulture);
            }
        }
        
        public static string AST_AUDIO_OUT {
            get {
                return ResourceManager.GetString("AST_AUDIO_OUT", activeCulture);
            }
        }
        
        public static string AST_AUG {
            get {
                return ResourceManager.GetString("AST_AUG", activeCulture);
            }
        }
        
        public static string AST_AUTHENTICATION {
            get {
                return ResourceManager.GetString("AST_AUTHENTICATION", activeCulture);
            }
        }
        
        public static string AST_AUTO {
            get {
                return ResourceManager.GetString("AST_AUTO", activeCulture);
            }
        }
        
        public static string AST_AUTO_ADD_IPCAMERAS {
            get {
                return ResourceManager.GetString("AST_AUTO_ADD_IPCAMERAS", activeCulture);
            }
        }

        public static string AST_AUTO_DETECTION {
            get {
                return ResourceManager.GetString("AST_AUTO_DETECTION", activeCulture);
            }
        }
        
        public static string AST_AUTO_LOGOUT {
            get {
                return ResourceManager.GetString("AST_AUTO_LOGOUT", activeCulture);
            }
        }
        
        public static string AST_AXIS {
            get {
                return ResourceManager.GetString("AST_AXIS", activeCulture);
            }
        }
        
        public static string AST_B {
            get {
                return ResourceManager.GetString("AST_B", activeCulture);
            }
        }
        
        public static string AST_BACK {
            get {
                return ResourceManager.GetString("AST_BACK", activeCulture);
            }
        }
        
        public static string AST_BACK_TO_SEARCH {
            get {
                return ResourceManager.GetString("AST_BACK_TO_SEARCH", activeCulture);
            }
        }
        
        public static string AST_BACKUP {
            get {
                return ResourceManager.GetString("AST_BACKUP", activeCulture);
            }
        }
        
        public static string AST_BASIC {
            get {
                return ResourceManager.GetString("AST_BASIC", activeCulture);
            }
        }

        public static string AST_BAUD_RATE {
            get {
                return ResourceManager.GetString("AST_BAUD_RATE", activeCulture);
            }
        }
        
        public static string AST_BITRATE_TYPE {
            get {
                return ResourceManager.GetString("AST_BITRATE_TYPE", activeCulture);
            }
        }
        
        public static string AST_BOTTOM {
            get {
                return ResourceManager.GetString("AST_BOTTOM", activeCulture);
            }
        }
        
        public static string AST_BRICKCOM {
            get {
                return ResourceManager.GetString("AST_BRICKCOM", activeCulture);
            }
        }
        
        public static string AST_BRIGHTNESS {
            get {
                return ResourceManager.GetString("AST_BRIGHTNESS", activeCulture);
            }
        }
        
        public static string AST_BRIGHTNESS_SLIDER_W {
            get {
                return ResourceManager.GetString("AST_BRIGHTNESS_SLIDER_W", activeCulture);
            }
        }
        
        public static string AST_BRIGHTNESS_W {
            get {
                return ResourceManager.GetString("AST_BRIGHTNESS_W", activeCulture);
            }
        }
    }
}
