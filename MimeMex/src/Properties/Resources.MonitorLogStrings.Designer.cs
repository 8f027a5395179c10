namespace MimeMex.Properties {
    public partial class Resources {
        
        public static string AST_LAN_IP_ADDRESS {
            get {
                return ResourceManager.GetString("AST_LAN_IP_ADDRESS", activeCulture);
            }
        }
        
        public static string AST_LAN_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("AST_LAN_MAC_ADDRESS", activeCulture);
            }
        }
        
        public static string AST_LANG_TBL_W {
            get {
                return ResourceManager.GetString("AST_LANG_TBL_W", activeCulture);
            }
        }
        
        public static string AST_LANGUAGE {
            get {
                return ResourceManager.GetString("AST_LANGUAGE", activeCulture);
            }
        }
        
        public static string AST_LAST {
            get {
                return ResourceManager.GetString("AST_LAST", activeCulture);
            }
        }
        
        public static string AST_LAST_ADMIN_ACC_DELETE_DENY {
            get {
                return ResourceManager.GetString("AST_LAST_ADMIN_ACC_DELETE_DENY", activeCulture);
            }
        }
        
        public static string AST_LAST_PAGE {
            get {
                return ResourceManager.GetString("AST_LAST_PAGE", activeCulture);
            }
        }
        
        public static string AST_LICENSE_KEY {
            get {
                return ResourceManager.GetString("AST_LICENSE_KEY", activeCulture);
            }
        }
        
        public static string AST_LIST {
            get {
                return ResourceManager.GetString("AST_LIST", activeCulture);
            }
        }
        
        public static string AST_LIVEMODE {
            get {
                return ResourceManager.GetString("AST_LIVEMODE", activeCulture);
            }
        }
        
        public static string AST_LOADING_PICTUERE {
            get {
                return ResourceManager.GetString("AST_LOADING_PICTUERE", activeCulture);
            }
        }
        
        public static string AST_LOG {
            get {
                return ResourceManager.GetString("AST_LOG", activeCulture);
            }
        }
        
        public static string AST_LOG_DESCRIPTION {
            get {
                return ResourceManager.GetString("AST_LOG_DESCRIPTION", activeCulture);
            }
        }
        
        public static string AST_LOG_FILTER {
            get {
                return ResourceManager.GetString("AST_LOG_FILTER", activeCulture);
            }
        }
        
        public static string AST_LOG_FILTER2 {
            get {
                return ResourceManager.GetString("AST_LOG_FILTER2", activeCulture);
            }
        }
        
        public static string AST_LOG_TYPE {
            get {
                return ResourceManager.GetString("AST_LOG_TYPE", activeCulture);
            }
        }
        
        public static string AST_LOGIN {
            get {
                return ResourceManager.GetString("AST_LOGIN", activeCulture);
            }
        }
        
        public static string AST_LOGIN_ERROR {
            get {
                return ResourceManager.GetString("AST_LOGIN_ERROR", activeCulture);
            }
        }
        
        public static string AST_LOGOUT {
            get {
                return ResourceManager.GetString("AST_LOGOUT", activeCulture);
            }
        }
        
        public static string AST_LOW {
            get {
                return ResourceManager.GetString("AST_LOW", activeCulture);
            }
        }
        
        public static string AST_LOWEST {
            get {
                return ResourceManager.GetString("AST_LOWEST", activeCulture);
            }
        }
        
        public static string AST_M {
            get {
                return ResourceManager.GetString("AST_M", activeCulture);
            }
        }
        
        public static string AST_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("AST_MAC_ADDRESS", activeCulture);
            }
        }
        
        public static string AST_MAIN_MONITOR {
            get {
                return ResourceManager.GetString("AST_MAIN_MONITOR", activeCulture);
            }
        }
        
        public static string AST_MAIN_PROFILE {
            get {
                return ResourceManager.GetString("AST_MAIN_PROFILE", activeCulture);
            }
        }
        
        public static string AST_MAIN_STREAM {
            get {
                return ResourceManager.GetString("AST_MAIN_STREAM", activeCulture);
            }
        }
        
        public static string AST_MAINMENU {
            get {
                return ResourceManager.GetString("AST_MAINMENU", activeCulture);
            }
        }
        
        public static string AST_MAKE_SURE_IN_THE_SAME_SUBNET {
            get {
                return ResourceManager.GetString("AST_MAKE_SURE_IN_THE_SAME_SUBNET", activeCulture);
            }
        }
        
        public static string AST_MAKE_SURE_TO_UNSTALL_IPCAM {
            get {
                return ResourceManager.GetString("AST_MAKE_SURE_TO_UNSTALL_IPCAM", activeCulture);
            }
        }
        
        public static string AST_MANAGE_PORT {
            get {
                return ResourceManager.GetString("AST_MANAGE_PORT", activeCulture);
            }
        }
        
        public static string AST_MANUAL_ALARM {
            get {
                return ResourceManager.GetString("AST_MANUAL_ALARM", activeCulture);
            }
        }
        
        public static string AST_MANUAL_INSTALL {
            get {
                return ResourceManager.GetString("AST_MANUAL_INSTALL", activeCulture);
            }
        }
        
        public static string AST_MANUAL_OFF {
            get {
                return ResourceManager.GetString("AST_MANUAL_OFF", activeCulture);
            }
        }
        
        public static string AST_MANUAL_ON {
            get {
                return ResourceManager.GetString("AST_MANUAL_ON", activeCulture);
            }
        }
        
        public static string AST_MANUFACTURER {
            get {
                return ResourceManager.GetString("AST_MANUFACTURER", activeCulture);
            }
        }
        
        public static string AST_MAP {
            get {
                return ResourceManager.GetString("AST_MAP", activeCulture);
            }
        }
        
        public static string AST_MAR {
            get {
                return ResourceManager.GetString("AST_MAR", activeCulture);
            }
        }
        
        public static string AST_MATRIX {
            get {
                return ResourceManager.GetString("AST_MATRIX", activeCulture);
            }
        }
        
        public static string AST_MAX_BITRATE {
            get {
                return ResourceManager.GetString("AST_MAX_BITRATE", activeCulture);
            }
        }
        
        public static string AST_MAXIMUM_CLIENTS_W {
            get {
                return ResourceManager.GetString("AST_MAXIMUM_CLIENTS_W", activeCulture);
            }
        }
        
        public static string AST_MAY {
            get {
                return ResourceManager.GetString("AST_MAY", activeCulture);
            }
        }
        
        public static string AST_MEDIUM {
            get {
                return ResourceManager.GetString("AST_MEDIUM", activeCulture);
            }
        }
        
        public static string AST_MENU_TRANSPARENCY {
            get {
                return ResourceManager.GetString("AST_MENU_TRANSPARENCY", activeCulture);
            }
        }
        
        public static string AST_MINS_W {
            get {
                return ResourceManager.GetString("AST_MINS_W", activeCulture);
            }
        }
        
        public static string AST_MIRROR {
            get {
                return ResourceManager.GetString("AST_MIRROR", activeCulture);
            }
        }
        
        public static string AST_MISC {
            get {
                return ResourceManager.GetString("AST_MISC", activeCulture);
            }
        }
        
        public static string AST_MM_DD_YYYY {
            get {
                return ResourceManager.GetString("AST_MM_DD_YYYY", activeCulture);
            }
        }
        
        public static string AST_MO {
            get {
                return ResourceManager.GetString("AST_MO", activeCulture);
            }
        }
        
        public static string AST_MODEL {
            get {
                return ResourceManager.GetString("AST_MODEL", activeCulture);
            }
        }
        
        public static string AST_MODEL_W {
            get {
                return ResourceManager.GetString("AST_MODEL_W", activeCulture);
            }
        }
        
        public static string AST_MON {
            get {
                return ResourceManager.GetString("AST_MON", activeCulture);
            }
        }
        
        public static string AST_MONITOR_CALL_SETUP {
            get {
                return ResourceManager.GetString("AST_MONITOR_CALL_SETUP", activeCulture);
            }
        }
        
        public static string AST_MONITOR_COMB1 {
            get {
                return ResourceManager.GetString("AST_MONITOR_COMB1", activeCulture);
            }
        }
        
        public static string AST_MONITOR_COMB2 {
            get {
                return ResourceManager.GetString("AST_MONITOR_COMB2", activeCulture);
            }
        }
        
        public static string AST_MONITOR_COMB3 {
            get {
                return ResourceManager.GetString("AST_MONITOR_COMB3", activeCulture);
            }
        }
        
        public static string AST_MONITOR_OUTPUT {
            get {
                return ResourceManager.GetString("AST_MONITOR_OUTPUT", activeCulture);
            }
        }
        
        public static string AST_MONITOR_OUTPUT_H_CALL {
            get {
                return ResourceManager.GetString("AST_MONITOR_OUTPUT_H_CALL", activeCulture);
            }
        }
        
        public static string AST_MONITOR_OUTPUT_H_MAIN {
            get {
                return ResourceManager.GetString("AST_MONITOR_OUTPUT_H_MAIN", activeCulture);
            }
        }
        
        public static string AST_MONITOR_OUTPUT_MAIN_2 {
            get {
                return ResourceManager.GetString("AST_MONITOR_OUTPUT_MAIN_2", activeCulture);
            }
        }
        
        public static string AST_MONITOR_RESOLUTION {
            get {
                return ResourceManager.GetString("AST_MONITOR_RESOLUTION", activeCulture);
            }
        }
        
        public static string AST_MONITOR_RESOLUTION_W {
            get {
                return ResourceManager.GetString("AST_MONITOR_RESOLUTION_W", activeCulture);
            }
        }
        
        public static string AST_MONITOR_SELECT {
            get {
                return ResourceManager.GetString("AST_MONITOR_SELECT", activeCulture);
            }
        }
        
        public static string AST_MOTION {
            get {
                return ResourceManager.GetString("AST_MOTION", activeCulture);
            }
        }
    }
}
