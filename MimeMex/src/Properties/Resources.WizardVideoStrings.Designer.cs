namespace MimeMex.Properties {
    public partial class Resources {
        
        public static string AST_UNKNOW_PATH {
            get {
                return ResourceManager.GetString("AST_UNKNOW_PATH", activeCulture);
            }
        }
        
        public static string AST_UNKONWN_W {
            get {
                return ResourceManager.GetString("AST_UNKONWN_W", activeCulture);
            }
        }
        
        public static string AST_UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("AST_UPDATE_INTERVAL", activeCulture);
            }
        }
        
        public static string AST_UPGRADE {
            get {
                return ResourceManager.GetString("AST_UPGRADE", activeCulture);
            }
        }
        
        public static string AST_UPNP {
            get {
                return ResourceManager.GetString("AST_UPNP", activeCulture);
            }
        }
        
        public static string AST_URL {
            get {
                return ResourceManager.GetString("AST_URL", activeCulture);
            }
        }
        
        public static string AST_USB_DEVICE_NOT_FOUND {
            get {
                return ResourceManager.GetString("AST_USB_DEVICE_NOT_FOUND", activeCulture);
            }
        }
        
        public static string AST_USB_NOT_FOUND {
            get {
                return ResourceManager.GetString("AST_USB_NOT_FOUND", activeCulture);
            }
        }
        
        public static string AST_USER {
            get {
                return ResourceManager.GetString("AST_USER", activeCulture);
            }
        }
        
        public static string AST_USER_CONFIGURATION {
            get {
                return ResourceManager.GetString("AST_USER_CONFIGURATION", activeCulture);
            }
        }
        
        public static string AST_USER_CONFIGURATION1 {
            get {
                return ResourceManager.GetString("AST_USER_CONFIGURATION1", activeCulture);
            }
        }
        
        public static string AST_USER_CONFIGURATION2 {
            get {
                return ResourceManager.GetString("AST_USER_CONFIGURATION2", activeCulture);
            }
        }
        
        public static string AST_USER_EXIST {
            get {
                return ResourceManager.GetString("AST_USER_EXIST", activeCulture);
            }
        }
        
        public static string AST_USERNAME {
            get {
                return ResourceManager.GetString("AST_USERNAME", activeCulture);
            }
        }
        
        public static string AST_V {
            get {
                return ResourceManager.GetString("AST_V", activeCulture);
            }
        }
        
        public static string AST_VBR {
            get {
                return ResourceManager.GetString("AST_VBR", activeCulture);
            }
        }
        
        public static string AST_VGA_OUTPUT {
            get {
                return ResourceManager.GetString("AST_VGA_OUTPUT", activeCulture);
            }
        }
        
        public static string AST_VGA_RESOLUTION {
            get {
                return ResourceManager.GetString("AST_VGA_RESOLUTION", activeCulture);
            }
        }
        
        public static string AST_VIDEO_COLOR_SETTINGS {
            get {
                return ResourceManager.GetString("AST_VIDEO_COLOR_SETTINGS", activeCulture);
            }
        }
        
        public static string AST_VIDEO_FORMAT_MISMATCH {
            get {
                return ResourceManager.GetString("AST_VIDEO_FORMAT_MISMATCH", activeCulture);
            }
        }
        
        public static string AST_VIDEO_INFO {
            get {
                return ResourceManager.GetString("AST_VIDEO_INFO", activeCulture);
            }
        }
        
        public static string AST_VIDEO_LOSS {
            get {
                return ResourceManager.GetString("AST_VIDEO_LOSS", activeCulture);
            }
        }
        
        public static string AST_VIDEO_LOSS_HANDLE_W {
            get {
                return ResourceManager.GetString("AST_VIDEO_LOSS_HANDLE_W", activeCulture);
            }
        }
        
        public static string AST_VIDEO_STANDARD {
            get {
                return ResourceManager.GetString("AST_VIDEO_STANDARD", activeCulture);
            }
        }
        
        public static string AST_VLOSS {
            get {
                return ResourceManager.GetString("AST_VLOSS", activeCulture);
            }
        }
        
        public static string AST_W {
            get {
                return ResourceManager.GetString("AST_W", activeCulture);
            }
        }
        
        public static string AST_WAN {
            get {
                return ResourceManager.GetString("AST_WAN", activeCulture);
            }
        }
        
        public static string AST_WAN_IP_ADDR {
            get {
                return ResourceManager.GetString("AST_WAN_IP_ADDR", activeCulture);
            }
        }
        
        public static string AST_WAN_IP_ADDRESS {
            get {
                return ResourceManager.GetString("AST_WAN_IP_ADDRESS", activeCulture);
            }
        }
        
        public static string AST_WAN_MAC_ADDR {
            get {
                return ResourceManager.GetString("AST_WAN_MAC_ADDR", activeCulture);
            }
        }
        
        public static string AST_WAN_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("AST_WAN_MAC_ADDRESS", activeCulture);
            }
        }
        
        public static string AST_WATERMARK {
            get {
                return ResourceManager.GetString("AST_WATERMARK", activeCulture);
            }
        }
        
        public static string AST_WE {
            get {
                return ResourceManager.GetString("AST_WE", activeCulture);
            }
        }
        
        public static string AST_WED {
            get {
                return ResourceManager.GetString("AST_WED", activeCulture);
            }
        }
        
        public static string AST_WINDOW {
            get {
                return ResourceManager.GetString("AST_WINDOW", activeCulture);
            }
        }
        
        public static string AST_WIZARD_BACK {
            get {
                return ResourceManager.GetString("AST_WIZARD_BACK", activeCulture);
            }
        }
        
        public static string AST_WIZARD_CAMERA_INSTALL {
            get {
                return ResourceManager.GetString("AST_WIZARD_CAMERA_INSTALL", activeCulture);
            }
        }
        
        public static string AST_WIZARD_CONFIG_WILL_DEFAULT {
            get {
                return ResourceManager.GetString("AST_WIZARD_CONFIG_WILL_DEFAULT", activeCulture);
            }
        }
        
        public static string AST_WIZARD_DATETIME_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_DATETIME_SETTINGS", activeCulture);
            }
        }
        
        public static string AST_WIZARD_DEVICE_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_DEVICE_SETTINGS", activeCulture);
            }
        }
        
        public static string AST_WIZARD_DHCP_SERVER_WILL_ON {
            get {
                return ResourceManager.GetString("AST_WIZARD_DHCP_SERVER_WILL_ON", activeCulture);
            }
        }
        
        public static string AST_WIZARD_DO_YOU_WANT_AUTO_INATLL {
            get {
                return ResourceManager.GetString("AST_WIZARD_DO_YOU_WANT_AUTO_INATLL", activeCulture);
            }
        }
        
        public static string AST_WIZARD_DO_YOU_WANT_WIZARD {
            get {
                return ResourceManager.GetString("AST_WIZARD_DO_YOU_WANT_WIZARD", activeCulture);
            }
        }
        
        public static string AST_WIZARD_HINT1 {
            get {
                return ResourceManager.GetString("AST_WIZARD_HINT1", activeCulture);
            }
        }
        
        public static string AST_WIZARD_HINT2 {
            get {
                return ResourceManager.GetString("AST_WIZARD_HINT2", activeCulture);
            }
        }
        
        public static string AST_WIZARD_NETWORK_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_NETWORK_SETTINGS", activeCulture);
            }
        }
        
        public static string AST_WIZARD_NEXT {
            get {
                return ResourceManager.GetString("AST_WIZARD_NEXT", activeCulture);
            }
        }
        
        public static string AST_WRONG_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString("AST_WRONG_EMAIL_FORMAT", activeCulture);
            }
        }
        
        public static string AST_WRONG_SERVER_FORMAT {
            get {
                return ResourceManager.GetString("AST_WRONG_SERVER_FORMAT", activeCulture);
            }
        }
        
        public static string AST_X {
            get {
                return ResourceManager.GetString("AST_X", activeCulture);
            }
        }
        
        public static string AST_Y {
            get {
                return ResourceManager.GetString("AST_Y", activeCulture);
            }
        }
        
        public static string AST_YES {
            get {
                return ResourceManager.GetString("AST_YES", activeCulture);
            }
        }
        
        public static string AST_YYYY_MM_DD {
            get {
                return ResourceManager.GetString("AST_YYYY_MM_DD", activeCulture);
            }
        }
        
        public static string AST_Z {
            get {
                return ResourceManager.GetString("AST_Z", activeCulture);
            }
        }
        
        public static string AST_ZOOM {
            get {
                return ResourceManager.GetString("AST_ZOOM", activeCulture);
            }
        }
        
        public static string AST_ZOOM_IN {
            get {
                return ResourceManager.GetString("AST_ZOOM_IN", activeCulture);
            }
        }
        
        public static string AST_ZOOM_OUT {
            get {
                return ResourceManager.GetString("AST_ZOOM_OUT", activeCulture);
            }
        }
        
        public static string ASTMAX_REC_PROTECTED {
            get {
                return ResourceManager.GetString("ASTMAX_REC_PROTECTED", activeCulture);
            }
        }
        
        public static string 以下為CMS新增 {
            get {
                return ResourceManager.GetString("以下為CMS新增", activeCulture);
            }
        }
        
        public static string 以下為Player新增 {
            get {
                return ResourceManager.GetString("以下為Player新增", activeCulture);
            }
        }
    }
}
