namespace MimeMex.Properties {
    public partial class Resources {
        
        public static string AST_TALDAREN_DELETE_CHANNEL {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DELETE_CHANNEL", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DELETE_GROUP {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DELETE_GROUP", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DEVICE_AMOUNT_LIMIT_REACHED {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_AMOUNT_LIMIT_REACHED", activeCulture);
            }
        }

        public static string AST_TALDAREN_DEVICE_DELETE {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_DELETE", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DEVICE_DELETE_CONFIRM {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_DELETE_CONFIRM", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DEVICE_DELETE_MSG_1 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_DELETE_MSG_1", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DEVICE_DELETE_MSG_2 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_DELETE_MSG_2", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DEVICE_DELETE_MSG_3 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_DELETE_MSG_3", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DEVICE_DUPLICATE {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_DUPLICATE", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DEVICE_NAME_EMPTY {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_NAME_EMPTY", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DEVICE_SETTING {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DEVICE_SETTING", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_DV_PASSWD_ERROR {
            get {
                return ResourceManager.GetString("AST_TALDAREN_DV_PASSWD_ERROR", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_EDIT_DEVICE_NAME {
            get {
                return ResourceManager.GetString("AST_TALDAREN_EDIT_DEVICE_NAME", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_EDIT_GROUP_NAME {
            get {
                return ResourceManager.GetString("AST_TALDAREN_EDIT_GROUP_NAME", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_FATAL_ERROR_1_1 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_FATAL_ERROR_1_1", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_FATAL_ERROR_1_2 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_FATAL_ERROR_1_2", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_FD_DL_OK {
            get {
                return ResourceManager.GetString("AST_TALDAREN_FD_DL_OK", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_FD_DL_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("AST_TALDAREN_FD_DL_WINDOW_TITLE", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_FD_NO_PATH {
            get {
                return ResourceManager.GetString("AST_TALDAREN_FD_NO_PATH", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_FD_SELECT_PATH {
            get {
                return ResourceManager.GetString("AST_TALDAREN_FD_SELECT_PATH", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_G_NO_SELECT_DEVICE {
            get {
                return ResourceManager.GetString("AST_TALDAREN_G_NO_SELECT_DEVICE", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_GROUP_EDIT_CONTENT {
            get {
                return ResourceManager.GetString("AST_TALDAREN_GROUP_EDIT_CONTENT", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_GROUP_OPEN_STREAM {
            get {
                return ResourceManager.GetString("AST_TALDAREN_GROUP_OPEN_STREAM", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_INVALID_IP_ADDR {
            get {
                return ResourceManager.GetString("AST_TALDAREN_INVALID_IP_ADDR", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_INVALID_USER_PASSWD {
            get {
                return ResourceManager.GetString("AST_TALDAREN_INVALID_USER_PASSWD", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_INVALID_WEB_PORT {
            get {
                return ResourceManager.GetString("AST_TALDAREN_INVALID_WEB_PORT", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_INVALID_WEB_RTSP_PORT {
            get {
                return ResourceManager.GetString("AST_TALDAREN_INVALID_WEB_RTSP_PORT", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_IP_NOFOUND {
            get {
                return ResourceManager.GetString("AST_TALDAREN_IP_NOFOUND", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG00 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG00", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG01 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG01", activeCulture);
            }
        }

        public static string AST_TALDAREN_LANG02 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG02", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG03 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG03", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG04 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG04", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG05 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG05", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG06 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG06", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG07 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG07", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG08 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG08", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG09 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG09", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG10 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG10", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG11 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG11", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG12 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG12", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG13 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG13", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG14 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG14", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG15 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG15", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG16 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG16", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG17 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG17", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG18 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG18", activeCulture);
            }
        }

        public static string AST_TALDAREN_LANG19 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG19", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG20 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG20", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_LANG21 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_LANG21", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_MODIFY_TALDAREN_LOGIN_INFO {
            get {
                return ResourceManager.GetString("AST_TALDAREN_MODIFY_TALDAREN_LOGIN_INFO", activeCulture);
            }
        }

        public static string AST_TALDAREN_NEW_PASS_NO_MATCH {
            get {
                return ResourceManager.GetString("AST_TALDAREN_NEW_PASS_NO_MATCH", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_NEW_PASSWD {
            get {
                return ResourceManager.GetString("AST_TALDAREN_NEW_PASSWD", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_NEW_PASSWD2 {
            get {
                return ResourceManager.GetString("AST_TALDAREN_NEW_PASSWD2", activeCulture);
            }
        }

        public static string AST_TALDAREN_NO_NECESSARY_FILE {
            get {
                return ResourceManager.GetString("AST_TALDAREN_NO_NECESSARY_FILE", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_NO_PRIVILEGE {
            get {
                return ResourceManager.GetString("AST_TALDAREN_NO_PRIVILEGE", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_NULL_IP {
            get {
                return ResourceManager.GetString("AST_TALDAREN_NULL_IP", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_NULL_RTSP_WEB_PORT {
            get {
                return ResourceManager.GetString("AST_TALDAREN_NULL_RTSP_WEB_PORT", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_NULL_USER_PASSWD {
            get {
                return ResourceManager.GetString("AST_TALDAREN_NULL_USER_PASSWD", activeCulture);
            }
        }

        public static string AST_TALDAREN_OLD_PASSWORD {
            get {
                return ResourceManager.GetString("AST_TALDAREN_OLD_PASSWORD", activeCulture);
            }
        }
        
        public static string AST_TALDAREN_PLAYandSTOP {
            get {
                return ResourceManager.GetString("AST_TALDAREN_PLAYandSTOP", activeCulture);
            }
        }
    }
}
