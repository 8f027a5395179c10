namespace MimeMex.Properties {
    public partial class Resources {
        
        public static string AST_GRID_EDIT_W {
            get {
                return ResourceManager.GetString("AST_GRID_EDIT_W", activeCulture);
            }
        }
        
        public static string AST_GROUP {
            get {
                return ResourceManager.GetString("AST_GROUP", activeCulture);
            }
        }
        
        public static string AST_GROUP_DISK {
            get {
                return ResourceManager.GetString("AST_GROUP_DISK", activeCulture);
            }
        }
        
        public static string AST_GROUP_NAME {
            get {
                return ResourceManager.GetString("AST_GROUP_NAME", activeCulture);
            }
        }
        
        public static string AST_GUEST_W {
            get {
                return ResourceManager.GetString("AST_GUEST_W", activeCulture);
            }
        }
        
        public static string AST_H {
            get {
                return ResourceManager.GetString("AST_H", activeCulture);
            }
        }
        
        public static string AST_HALF960H {
            get {
                return ResourceManager.GetString("AST_HALF960H", activeCulture);
            }
        }
        
        public static string AST_HALF960H_PAL {
            get {
                return ResourceManager.GetString("AST_HALF960H_PAL", activeCulture);
            }
        }
        
        public static string AST_HARDWARE {
            get {
                return ResourceManager.GetString("AST_HARDWARE", activeCulture);
            }
        }
        
        public static string AST_HD_1280x720 {
            get {
                return ResourceManager.GetString("AST_HD_1280x720", activeCulture);
            }
        }
        
        public static string AST_HDMI_OUTPUT {
            get {
                return ResourceManager.GetString("AST_HDMI_OUTPUT", activeCulture);
            }
        }
        
        public static string AST_HDMI_RESOLUTION {
            get {
                return ResourceManager.GetString("AST_HDMI_RESOLUTION", activeCulture);
            }
        }
        
        public static string AST_HDMI_RESOLUTION_W {
            get {
                return ResourceManager.GetString("AST_HDMI_RESOLUTION_W", activeCulture);
            }
        }
        
        public static string AST_HEBREW {
            get {
                return ResourceManager.GetString("AST_HEBREW", activeCulture);
            }
        }
        
        public static string AST_HFHD_480x270 {
            get {
                return ResourceManager.GetString("AST_HFHD_480x270", activeCulture);
            }
        }
        
        public static string AST_HHD_320x160 {
            get {
                return ResourceManager.GetString("AST_HHD_320x160", activeCulture);
            }
        }
        
        public static string AST_HIDE {
            get {
                return ResourceManager.GetString("AST_HIDE", activeCulture);
            }
        }
        
        public static string AST_HIGH {
            get {
                return ResourceManager.GetString("AST_HIGH", activeCulture);
            }
        }
        
        public static string AST_HIGHER {
            get {
                return ResourceManager.GetString("AST_HIGHER", activeCulture);
            }
        }
        
        public static string AST_HIGHEST {
            get {
                return ResourceManager.GetString("AST_HIGHEST", activeCulture);
            }
        }
        
        public static string AST_HIGHLIGHT_W {
            get {
                return ResourceManager.GetString("AST_HIGHLIGHT_W", activeCulture);
            }
        }
        
        public static string AST_HIKVISION {
            get {
                return ResourceManager.GetString("AST_HIKVISION", activeCulture);
            }
        }
        
        public static string AST_HIKVISION_W {
            get {
                return ResourceManager.GetString("AST_HIKVISION_W", activeCulture);
            }
        }
        
        public static string AST_HOLD_DURATION {
            get {
                return ResourceManager.GetString("AST_HOLD_DURATION", activeCulture);
            }
        }
        
        public static string AST_HTTP_PORT {
            get {
                return ResourceManager.GetString("AST_HTTP_PORT", activeCulture);
            }
        }
        
        public static string AST_HUE {
            get {
                return ResourceManager.GetString("AST_HUE", activeCulture);
            }
        }
        
        public static string AST_HUE_SLIDER_W {
            get {
                return ResourceManager.GetString("AST_HUE_SLIDER_W", activeCulture);
            }
        }
        
        public static string AST_HUE_W {
            get {
                return ResourceManager.GetString("AST_HUE_W", activeCulture);
            }
        }
        
        public static string AST_HUNGARIAN {
            get {
                return ResourceManager.GetString("AST_HUNGARIAN", activeCulture);
            }
        }
        
        public static string AST_I {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(16488), activeCulture);
            }
        }
        
        public static string AST_ID {
            get {
                return ResourceManager.GetString("AST_ID", activeCulture);
            }
        }
        
        public static string AST_ILLEGAL_LOGIN {
            get {
                return ResourceManager.GetString("AST_ILLEGAL_LOGIN", activeCulture);
            }
        }
        
        public static string AST_IMPORT {
            get {
                return ResourceManager.GetString("AST_IMPORT", activeCulture);
            }
        }
        
        public static string AST_IMPORT_CONFIG {
            get {
                return ResourceManager.GetString("AST_IMPORT_CONFIG", activeCulture);
            }
        }
        
        public static string AST_IN {
            get {
                return ResourceManager.GetString("AST_IN", activeCulture);
            }
        }
        
        public static string AST_IN_SAME_SUBNET {
            get {
                return ResourceManager.GetString("AST_IN_SAME_SUBNET", activeCulture);
            }
        }
        
        public static string AST_INDEX {
            get {
                return ResourceManager.GetString("AST_INDEX", activeCulture);
            }
        }
        
        public static string AST_INFORMATION {
            get {
                return ResourceManager.GetString("AST_INFORMATION", activeCulture);
            }
        }
        
        public static string AST_INSTALL {
            get {
                return ResourceManager.GetString("AST_INSTALL", activeCulture);
            }
        }
        
        public static string AST_INSTALL_WIZARD {
            get {
                return ResourceManager.GetString("AST_INSTALL_WIZARD", activeCulture);
            }
        }
        
        public static string AST_INVALID_DST_SETTING {
            get {
                return ResourceManager.GetString("AST_INVALID_DST_SETTING", activeCulture);
            }
        }
        
        public static string AST_INVALID_PASSWORD {
            get {
                return ResourceManager.GetString("AST_INVALID_PASSWORD", activeCulture);
            }
        }
        
        public static string AST_IP_ADDRESS {
            get {
                return ResourceManager.GetString("AST_IP_ADDRESS", activeCulture);
            }
        }
        
        public static string AST_IP_CAMERA {
            get {
                return ResourceManager.GetString("AST_IP_CAMERA", activeCulture);
            }
        }
        
        public static string AST_IP_CONFLICT {
            get {
                return ResourceManager.GetString("AST_IP_CONFLICT", activeCulture);
            }
        }
        
        public static string AST_IP_W {
            get {
                return ResourceManager.GetString("AST_IP_W", activeCulture);
            }
        }
        
        public static string AST_IPC_NOT_READY {
            get {
                return ResourceManager.GetString("AST_IPC_NOT_READY", activeCulture);
            }
        }
        
        public static string AST_IPCAMERA_PASSWORD {
            get {
                return ResourceManager.GetString("AST_IPCAMERA_PASSWORD", activeCulture);
            }
        }
        
        public static string AST_IPCAMERA_USER {
            get {
                return ResourceManager.GetString("AST_IPCAMERA_USER", activeCulture);
            }
        }
        
        public static string AST_IPSERVER {
            get {
                return ResourceManager.GetString("AST_IPSERVER", activeCulture);
            }
        }
        
        public static string AST_IR_ID_W {
            get {
                return ResourceManager.GetString("AST_IR_ID_W", activeCulture);
            }
        }
        
        public static string AST_IR_REMOTE {
            get {
                return ResourceManager.GetString("AST_IR_REMOTE", activeCulture);
            }
        }
        
        public static string AST_ITALIAN {
            get {
                return ResourceManager.GetString("AST_ITALIAN", activeCulture);
            }
        }
        
        public static string AST_J {
            get {
                return ResourceManager.GetString("AST_J", activeCulture);
            }
        }
        
        public static string AST_JAN {
            get {
                return ResourceManager.GetString("AST_JAN", activeCulture);
            }
        }
        
        public static string AST_JAPAN {
            get {
                return ResourceManager.GetString("AST_JAPAN", activeCulture);
            }
        }
        
        public static string AST_JUL {
            get {
                return ResourceManager.GetString("AST_JUL", activeCulture);
            }
        }
        
        public static string AST_JUN {
            get {
                return ResourceManager.GetString("AST_JUN", activeCulture);
            }
        }
        
        public static string AST_K {
            get {
                return ResourceManager.GetString("AST_K", activeCulture);
            }
        }
        
        public static string AST_KBPS {
            get {
                return ResourceManager.GetString("AST_KBPS", activeCulture);
            }
        }
        
        public static string AST_KEEP_RECORD_DATA {
            get {
                return ResourceManager.GetString("AST_KEEP_RECORD_DATA", activeCulture);
            }
        }
        
        public static string AST_KOREAN {
            get {
                return ResourceManager.GetString("AST_KOREAN", activeCulture);
            }
        }
        
        public static string AST_L {
            get {
                return ResourceManager.GetString("AST_L", activeCulture);
            }
        }
        
        public static string AST_LAN {
            get {
                return ResourceManager.GetString("AST_LAN", activeCulture);
            }
        }
    }
}
