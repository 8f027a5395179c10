namespace MimeMex.Properties {
    public partial class Resources {
        
        public static string AST_MOTION_AREA_SETTINGS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19286), activeCulture);
            }
        }
        
        public static string AST_MOTION_HANDLE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19335), activeCulture);
            }
        }
        
        public static string AST_MOTION_HANDLE_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19370), activeCulture);
            }
        }
        
        public static string AST_MOTION_ONLY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19409), activeCulture);
            }
        }
        
        public static string AST_MOVE_SPEED {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19440), activeCulture);
            }
        }
        
        public static string AST_MTU {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19469), activeCulture);
            }
        }
        
        public static string AST_MULTI_CHANNEL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19484), activeCulture);
            }
        }
        
        public static string AST_MUTE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19519), activeCulture);
            }
        }
        
        public static string AST_N {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19536), activeCulture);
            }
        }
        
        public static string AST_NC {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19547), activeCulture);
            }
        }
        
        public static string AST_NEED_STREAM_PROFILE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19560), activeCulture);
            }
        }
        
        public static string AST_NETWORK {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19607), activeCulture);
            }
        }
        
        public static string AST_NETWORK_AGAIN_NOTIFY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19630), activeCulture);
            }
        }
        
        public static string AST_NETWORK_FAILED {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19679), activeCulture);
            }
        }
        
        public static string AST_NETWORK_IPCHANGE_NOTIFY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19716), activeCulture);
            }
        }
        
        public static string AST_NETWORK_PTZ {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19771), activeCulture);
            }
        }
        
        public static string AST_NETWORK_RECONNECT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19802), activeCulture);
            }
        }
        
        public static string AST_NETWORK_TYPE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19845), activeCulture);
            }
        }
        
        public static string AST_NEW_FOLDER {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19878), activeCulture);
            }
        }
        
        public static string AST_NEXT_PAGE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19907), activeCulture);
            }
        }
        
        public static string AST_NEXTTEN_PAGE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19934), activeCulture);
            }
        }
        
        public static string AST_NFHD_640x360 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(19967), activeCulture);
            }
        }
        
        public static string AST_NHD_424x240 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20000), activeCulture);
            }
        }
        
        public static string AST_NO {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20031), activeCulture);
            }
        }
        
        public static string AST_NO_DATETIME {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20044), activeCulture);
            }
        }
        
        public static string AST_NO_EMAIL_INPUT1 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20075), activeCulture);
            }
        }
        
        public static string AST_NO_EMAIL_INPUT2 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20114), activeCulture);
            }
        }
        
        public static string AST_NO_LANGUAGE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20153), activeCulture);
            }
        }
        
        public static string AST_NO_NETWORK {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20184), activeCulture);
            }
        }
        
        public static string AST_NO_RECORD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20213), activeCulture);
            }
        }
        
        public static string AST_NO_RESOURCE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20240), activeCulture);
            }
        }
        
        public static string AST_NO_STREAM_PROFILE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20271), activeCulture);
            }
        }
        
        public static string AST_NO_USERS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20314), activeCulture);
            }
        }
        
        public static string AST_NODISK {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20339), activeCulture);
            }
        }
        
        public static string AST_NOIP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20360), activeCulture);
            }
        }
        
        public static string AST_NONE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20377), activeCulture);
            }
        }
        
        public static string AST_NONESTOP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20394), activeCulture);
            }
        }
        
        public static string AST_NORMAL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20419), activeCulture);
            }
        }
        
        public static string AST_NORMAL_EVENT_RECORD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20440), activeCulture);
            }
        }
        
        public static string AST_NORMAL_RECORD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20487), activeCulture);
            }
        }
        
        public static string AST_NORMAL_RECORD_SETTING {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20522), activeCulture);
            }
        }
        
        public static string AST_NORWEGIAN {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20573), activeCulture);
            }
        }
        
        public static string AST_NOT_SUPPORT_BROWSER {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20600), activeCulture);
            }
        }
        
        public static string AST_NOTIFICATION {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20647), activeCulture);
            }
        }
        
        public static string AST_NOTIFY_ALARMSVR_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20680), activeCulture);
            }
        }
        
        public static string AST_NOV {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20723), activeCulture);
            }
        }
        
        public static string AST_NTP_CLIENT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20738), activeCulture);
            }
        }
        
        public static string AST_NTP_ENABLED_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20767), activeCulture);
            }
        }
        
        public static string AST_NTP_PORT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20802), activeCulture);
            }
        }
        
        public static string AST_NTP_SERVER {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20827), activeCulture);
            }
        }
        
        public static string AST_NTP_SYNC_FAILED {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20856), activeCulture);
            }
        }
        
        public static string AST_NTP_SYNC_SUCCESS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20895), activeCulture);
            }
        }
        
        public static string AST_NTP_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20936), activeCulture);
            }
        }
        
        public static string AST_NTSC {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20955), activeCulture);
            }
        }
        
        public static string AST_O {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20972), activeCulture);
            }
        }
        
        public static string AST_OCT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20983), activeCulture);
            }
        }
        
        public static string AST_ODD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(20998), activeCulture);
            }
        }
        
        public static string AST_OFF {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21013), activeCulture);
            }
        }
        
        public static string AST_OK {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21028), activeCulture);
            }
        }
        
        public static string AST_ON {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21041), activeCulture);
            }
        }
        
        public static string AST_ONVIF {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21054), activeCulture);
            }
        }
        
        public static string AST_OPEN_ALL_VIDEO {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21073), activeCulture);
            }
        }
        
        public static string AST_OPEN_FILE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21110), activeCulture);
            }
        }
    }
}
