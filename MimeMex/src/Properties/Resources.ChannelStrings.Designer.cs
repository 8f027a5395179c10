namespace MimeMex.Properties {
    public partial class Resources {

        public static string AST_BROKEN {
            get {
                return ResourceManager.GetString("AST_BROKEN", activeCulture);
            }
        }

        public static string AST_BROWSER {
            get {
                return ResourceManager.GetString("AST_BROWSER", activeCulture);
            }
        }

        public static string AST_BUTTON {
            get {
                return ResourceManager.GetString("AST_BUTTON", activeCulture);
            }
        }

        public static string AST_BUZZER {
            get {
                return ResourceManager.GetString("AST_BUZZER", activeCulture);
            }
        }

        public static string AST_BYTES_W {
            get {
                return ResourceManager.GetString("AST_BYTES_W", activeCulture);
            }
        }

        public static string AST_C {
            get {
                return ResourceManager.GetString("AST_C", activeCulture);
            }
        }

        public static string AST_CALENDAR {
            get {
                return ResourceManager.GetString("AST_CALENDAR", activeCulture);
            }
        }

        public static string AST_CALL_MONITOR_SETUP {
            get {
                return ResourceManager.GetString("AST_CALL_MONITOR_SETUP", activeCulture);
            }
        }

        public static string AST_CAMERA {
            get {
                return ResourceManager.GetString("AST_CAMERA", activeCulture);
            }
        }

        public static string AST_CAMERA_COPY {
            get {
                return ResourceManager.GetString("AST_CAMERA_COPY", activeCulture);
            }
        }

        public static string AST_CAMERA_TITLE {
            get {
                return ResourceManager.GetString("AST_CAMERA_TITLE", activeCulture);
            }
        }

        public static string AST_CAMERA_TYPE {
            get {
                return ResourceManager.GetString("AST_CAMERA_TYPE", activeCulture);
            }
        }

        public static string AST_CANCEL {
            get {
                return ResourceManager.GetString("AST_CANCEL", activeCulture);
            }
        }

        public static string AST_CAPACITY_W {
            get {
                return ResourceManager.GetString("AST_CAPACITY_W", activeCulture);
            }
        }

        public static string AST_CBR {
            get {
                return ResourceManager.GetString("AST_CBR", activeCulture);
            }
        }

        public static string AST_CH1 {
            get {
                return ResourceManager.GetString("AST_CH1", activeCulture);
            }
        }

        public static string AST_CH10 {
            get {
                return ResourceManager.GetString("AST_CH10", activeCulture);
            }
        }

        public static string AST_CH11 {
            get {
                return ResourceManager.GetString("AST_CH11", activeCulture);
            }
        }

        public static string AST_CH12 {
            get {
                return ResourceManager.GetString("AST_CH12", activeCulture);
            }
        }

        public static string AST_CH13 {
            get {
                return ResourceManager.GetString("AST_CH13", activeCulture);
            }
        }

        public static string AST_CH14 {
            get {
                return ResourceManager.GetString("AST_CH14", activeCulture);
            }
        }

        public static string AST_CH15 {
            get {
                return ResourceManager.GetString("AST_CH15", activeCulture);
            }
        }

        public static string AST_CH16 {
            get {
                return ResourceManager.GetString("AST_CH16", activeCulture);
            }
        }

        public static string AST_CH17 {
            get {
                return ResourceManager.GetString("AST_CH17", activeCulture);
            }
        }

        public static string AST_CH18 {
            get {
                return ResourceManager.GetString("AST_CH18", activeCulture);
            }
        }

        public static string AST_CH19 {
            get {
                return ResourceManager.GetString("AST_CH19", activeCulture);
            }
        }

        public static string AST_CH2 {
            get {
                return ResourceManager.GetString("AST_CH2", activeCulture);
            }
        }

        public static string AST_CH20 {
            get {
                return ResourceManager.GetString("AST_CH20", activeCulture);
            }
        }

        public static string AST_CH21 {
            get {
                return ResourceManager.GetString("AST_CH21", activeCulture);
            }
        }

        public static string AST_CH22 {
            get {
                return ResourceManager.GetString("AST_CH22", activeCulture);
            }
        }

        public static string AST_CH23 {
            get {
                return ResourceManager.GetString("AST_CH23", activeCulture);
            }
        }

        public static string AST_CH24 {
            get {
                return ResourceManager.GetString("AST_CH24", activeCulture);
            }
        }

        public static string AST_CH25 {
            get {
                return ResourceManager.GetString("AST_CH25", activeCulture);
            }
        }

        public static string AST_CH26 {
            get {
                return ResourceManager.GetString("AST_CH26", activeCulture);
            }
        }

        public static string AST_CH27 {
            get {
                return ResourceManager.GetString("AST_CH27", activeCulture);
            }
        }

        public static string AST_CH28 {
            get {
                return ResourceManager.GetString("AST_CH28", activeCulture);
            }
        }

        public static string AST_CH29 {
            get {
                return ResourceManager.GetString("AST_CH29", activeCulture);
            }
        }

        public static string AST_CH3 {
            get {
                return ResourceManager.GetString("AST_CH3", activeCulture);
            }
        }

        public static string AST_CH30 {
            get {
                return ResourceManager.GetString("AST_CH30", activeCulture);
            }
        }

        public static string AST_CH31 {
            get {
                return ResourceManager.GetString("AST_CH31", activeCulture);
            }
        }

        public static string AST_CH32 {
            get {
                return ResourceManager.GetString("AST_CH32", activeCulture);
            }
        }

        public static string AST_CH4 {
            get {
                return ResourceManager.GetString("AST_CH4", activeCulture);
            }
        }

        public static string AST_CH5 {
            get {
                return ResourceManager.GetString("AST_CH5", activeCulture);
            }
        }

        public static string AST_CH6 {
            get {
                return ResourceManager.GetString("AST_CH6", activeCulture);
            }
        }

        public static string AST_CH7 {
            get {
                return ResourceManager.GetString("AST_CH7", activeCulture);
            }
        }

        public static string AST_CH8 {
            get {
                return ResourceManager.GetString("AST_CH8", activeCulture);
            }
        }

        public static string AST_CH9 {
            get {
                return ResourceManager.GetString("AST_CH9", activeCulture);
            }
        }

        public static string AST_CHANNEL {
            get {
                return ResourceManager.GetString("AST_CHANNEL", activeCulture);
            }
        }

        public static string AST_CHANNEL_SELECT {
            get {
                return ResourceManager.GetString("AST_CHANNEL_SELECT", activeCulture);
            }
        }

        public static string AST_CHG_CAMERA_TITLE {
            get {
                return ResourceManager.GetString("AST_CHG_CAMERA_TITLE", activeCulture);
            }
        }

        public static string AST_CHG_EMAP {
            get {
                return ResourceManager.GetString("AST_CHG_EMAP", activeCulture);
            }
        }

        public static string AST_CHG_OSD {
            get {
                return ResourceManager.GetString("AST_CHG_OSD", activeCulture);
            }
        }

        public static string AST_CHG_SEQ {
            get {
                return ResourceManager.GetString("AST_CHG_SEQ", activeCulture);
            }
        }

        public static string AST_CIF {
            get {
                return ResourceManager.GetString("AST_CIF", activeCulture);
            }
        }

        public static string AST_CLEAR {
            get {
                return ResourceManager.GetString("AST_CLEAR", activeCulture);
            }
        }

        public static string AST_CLEAR_ALL_W {
            get {
                return ResourceManager.GetString("AST_CLEAR_ALL_W", activeCulture);
            }
        }

        public static string AST_CLEAR_ZOOM {
            get {
                return ResourceManager.GetString("AST_CLEAR_ZOOM", activeCulture);
            }
        }

        public static string AST_CLOSE_ALL_VIDEO {
            get {
                return ResourceManager.GetString("AST_CLOSE_ALL_VIDEO", activeCulture);
            }
        }

        public static string AST_CLOSE_W {
            get {
                return ResourceManager.GetString("AST_CLOSE_W", activeCulture);
            }
        }

        public static string AST_TALDAREN_ADD_DEVICE {
            get {
                return ResourceManager.GetString("AST_TALDAREN_ADD_DEVICE", activeCulture);
            }
        }

        public static string AST_TALDAREN_ADD_GROUP {
            get {
                return ResourceManager.GetString("AST_TALDAREN_ADD_GROUP", activeCulture);
            }
        }

        public static string AST_TALDAREN_CANNOT_EXECUTE_PLAYBACK {
            get {
                return ResourceManager.GetString("AST_TALDAREN_CANNOT_EXECUTE_PLAYBACK", activeCulture);
            }
        }

        public static string AST_TALDAREN_CANNOT_EXECUTE_PLAYER {
            get {
                return ResourceManager.GetString("AST_TALDAREN_CANNOT_EXECUTE_PLAYER", activeCulture);
            }
        }

        public static string AST_TALDAREN_CONNECT_LIMIT {
            get {
                return ResourceManager.GetString("AST_TALDAREN_CONNECT_LIMIT", activeCulture);
            }
        }
    }
}
