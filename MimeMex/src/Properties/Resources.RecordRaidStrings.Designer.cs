namespace MimeMex.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string AST_QFHD_960x540 {
            get {
                return ResourceManager.GetString("AST_QFHD_960x540", activeCulture);
            }
        }

        public static string AST_QHD_640x320 {
            get {
                return ResourceManager.GetString("AST_QHD_640x320", activeCulture);
            }
        }

        public static string AST_QUALITY {
            get {
                return ResourceManager.GetString("AST_QUALITY", activeCulture);
            }
        }

        public static string AST_QUICK_PRESET {
            get {
                return ResourceManager.GetString("AST_QUICK_PRESET", activeCulture);
            }
        }

        public static string AST_R {
            get {
                return ResourceManager.GetString("AST_R", activeCulture);
            }
        }

        public static string AST_RAID {
            get {
                return ResourceManager.GetString("AST_RAID", activeCulture);
            }
        }

        public static string AST_RAID_TYPE {
            get {
                return ResourceManager.GetString("AST_RAID_TYPE", activeCulture);
            }
        }

        public static string AST_RAID0 {
            get {
                return ResourceManager.GetString("AST_RAID0", activeCulture);
            }
        }

        public static string AST_RAID1 {
            get {
                return ResourceManager.GetString("AST_RAID1", activeCulture);
            }
        }

        public static string AST_RAID5 {
            get {
                return ResourceManager.GetString("AST_RAID5", activeCulture);
            }
        }

        public static string AST_RANGE {
            get {
                return ResourceManager.GetString("AST_RANGE", activeCulture);
            }
        }

        public static string AST_REBOOT_CONFIRM1 {
            get {
                return ResourceManager.GetString("AST_REBOOT_CONFIRM1", activeCulture);
            }
        }

        public static string AST_REBOOT_CONFIRM2 {
            get {
                return ResourceManager.GetString("AST_REBOOT_CONFIRM2", activeCulture);
            }
        }

        public static string AST_REBOOT_SYSTEM {
            get {
                return ResourceManager.GetString("AST_REBOOT_SYSTEM", activeCulture);
            }
        }

        public static string AST_REBUILD {
            get {
                return ResourceManager.GetString("AST_REBUILD", activeCulture);
            }
        }

        public static string AST_REC_EXPIRED {
            get {
                return ResourceManager.GetString("AST_REC_EXPIRED", activeCulture);
            }
        }

        public static string AST_REC_MAP {
            get {
                return ResourceManager.GetString("AST_REC_MAP", activeCulture);
            }
        }

        public static string AST_RECORD {
            get {
                return ResourceManager.GetString("AST_RECORD", activeCulture);
            }
        }

        public static string AST_RECORD_ALWAYS {
            get {
                return ResourceManager.GetString("AST_RECORD_ALWAYS", activeCulture);
            }
        }

        public static string AST_RECORD_AUDIO {
            get {
                return ResourceManager.GetString("AST_RECORD_AUDIO", activeCulture);
            }
        }

        public static string AST_RECORD_DISABLED {
            get {
                return ResourceManager.GetString("AST_RECORD_DISABLED", activeCulture);
            }
        }

        public static string AST_RECORD_DURATION {
            get {
                return ResourceManager.GetString("AST_RECORD_DURATION", activeCulture);
            }
        }

        public static string AST_RECORD_EVENT_ONLY {
            get {
                return ResourceManager.GetString("AST_RECORD_EVENT_ONLY", activeCulture);
            }
        }

        public static string AST_RECORD_MAIN {
            get {
                return ResourceManager.GetString("AST_RECORD_MAIN", activeCulture);
            }
        }

        public static string AST_RECORD_MAIN_AND_SUB {
            get {
                return ResourceManager.GetString("AST_RECORD_MAIN_AND_SUB", activeCulture);
            }
        }

        public static string AST_RECORD_MODE_W {
            get {
                return ResourceManager.GetString("AST_RECORD_MODE_W", activeCulture);
            }
        }

        public static string AST_RECORD_NONE {
            get {
                return ResourceManager.GetString("AST_RECORD_NONE", activeCulture);
            }
        }

        public static string AST_RECORD_STREAM {
            get {
                return ResourceManager.GetString("AST_RECORD_STREAM", activeCulture);
            }
        }

        public static string AST_RECORD_SUB {
            get {
                return ResourceManager.GetString("AST_RECORD_SUB", activeCulture);
            }
        }

        public static string AST_RECORD_TIMESTAMP {
            get {
                return ResourceManager.GetString("AST_RECORD_TIMESTAMP", activeCulture);
            }
        }

        public static string AST_RECORD_TYPE {
            get {
                return ResourceManager.GetString("AST_RECORD_TYPE", activeCulture);
            }
        }

        public static string AST_RECORDING {
            get {
                return ResourceManager.GetString("AST_RECORDING", activeCulture);
            }
        }

        public static string AST_REJECT {
            get {
                return ResourceManager.GetString("AST_REJECT", activeCulture);
            }
        }

        public static string AST_REMOVE {
            get {
                return ResourceManager.GetString("AST_REMOVE", activeCulture);
            }
        }

        public static string AST_RESCAN {
            get {
                return ResourceManager.GetString("AST_RESCAN", activeCulture);
            }
        }

        public static string AST_RESOLUTION {
            get {
                return ResourceManager.GetString("AST_RESOLUTION", activeCulture);
            }
        }

        public static string AST_RESTORE {
            get {
                return ResourceManager.GetString("AST_RESTORE", activeCulture);
            }
        }

        public static string AST_RESTORE_DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("AST_RESTORE_DEFAULT_SETTING", activeCulture);
            }
        }

        public static string AST_RESTORE_FACTORY_DEFAULT {
            get {
                return ResourceManager.GetString("AST_RESTORE_FACTORY_DEFAULT", activeCulture);
            }
        }

        public static string AST_RS232 {
            get {
                return ResourceManager.GetString("AST_RS232", activeCulture);
            }
        }

        public static string AST_RS485_OVER_NETWORK_PTZ {
            get {
                return ResourceManager.GetString("AST_RS485_OVER_NETWORK_PTZ", activeCulture);
            }
        }

        public static string AST_RS485_PTZ {
            get {
                return ResourceManager.GetString("AST_RS485_PTZ", activeCulture);
            }
        }

        public static string AST_RTC_FAILED {
            get {
                return ResourceManager.GetString("AST_RTC_FAILED", activeCulture);
            }
        }

        public static string AST_RTSP_PORT {
            get {
                return ResourceManager.GetString("AST_RTSP_PORT", activeCulture);
            }
        }

        public static string AST_RTSP_URL1 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL1", activeCulture);
            }
        }

        public static string AST_RTSP_URL2 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL2", activeCulture);
            }
        }

        public static string AST_RTSP_URL3 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL3", activeCulture);
            }
        }

        public static string AST_RTSP_URL4 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL4", activeCulture);
            }
        }

        public static string AST_RUN_W {
            get {
                return ResourceManager.GetString("AST_RUN_W", activeCulture);
            }
        }

        public static string AST_RUSSIAN {
            get {
                return ResourceManager.GetString("AST_RUSSIAN", activeCulture);
            }
        }

        public static string AST_S {
            get {
                return ResourceManager.GetString("AST_S", activeCulture);
            }
        }

        public static string AST_S_ADD {
            get {
                return ResourceManager.GetString("AST_S_ADD", activeCulture);
            }
        }

        public static string AST_S_BACK {
            get {
                return ResourceManager.GetString("AST_S_BACK", activeCulture);
            }
        }

        public static string AST_S_CHINESE {
            get {
                return ResourceManager.GetString("AST_S_CHINESE", activeCulture);
            }
        }

        public static string AST_S_COLON {
            get {
                return ResourceManager.GetString("AST_S_COLON", activeCulture);
            }
        }

        public static string AST_S_DEL {
            get {
                return ResourceManager.GetString("AST_S_DEL", activeCulture);
            }
        }

        public static string AST_S_DOT {
            get {
                return ResourceManager.GetString("AST_S_DOT", activeCulture);
            }
        }

        public static string AST_S_EMPTY {
            get {
                return ResourceManager.GetString("AST_S_EMPTY", activeCulture);
            }
        }

        public static string AST_S_NEXT {
            get {
                return ResourceManager.GetString("AST_S_NEXT", activeCulture);
            }
        }

        public static string AST_S_TILDE {
            get {
                return ResourceManager.GetString("AST_S_TILDE", activeCulture);
            }
        }

        public static string AST_S_V {
            get {
                return ResourceManager.GetString("AST_S_V", activeCulture);
            }
        }

        public static string AST_SA {
            get {
                return ResourceManager.GetString("AST_SA", activeCulture);
            }
        }

        public static string AST_SAT {
            get {
                return ResourceManager.GetString("AST_SAT", activeCulture);
            }
        }

        public static string AST_SATURATION {
            get {
                return ResourceManager.GetString("AST_SATURATION", activeCulture);
            }
        }
    }
}
