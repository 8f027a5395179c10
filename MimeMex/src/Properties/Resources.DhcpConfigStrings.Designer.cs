namespace MimeMex.Properties {
    public partial class Resources {
        
        public static string AST_TALDAREN_PTZ_NOT_IN_PLAY_STAT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8003), activeCulture);
            }
        }
        
        public static string AST_TALDAREN_PTZ_ONLY_WORK_IN {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8060), activeCulture);
            }
        }
        
        public static string AST_TALDAREN_RTSP_PORT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8109), activeCulture);
            }
        }
        
        public static string AST_TALDAREN_SELECT_VIDEO_FIRST {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8144), activeCulture);
            }
        }
        
        public static string AST_TALDAREN_SINGLE_VIEW_ONLY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8197), activeCulture);
            }
        }
        
        public static string AST_TALDAREN_WAIT_CHECK_INFO {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8246), activeCulture);
            }
        }
        
        public static string AST_TALDAREN_WEB_PORT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8293), activeCulture);
            }
        }
        
        public static string AST_CONFIG {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8326), activeCulture);
            }
        }
        
        public static string AST_CONFIGURATION {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8347), activeCulture);
            }
        }
        
        public static string AST_CONFIGURATION_EXPORT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8382), activeCulture);
            }
        }
        
        public static string AST_CONFIGURATION1 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8431), activeCulture);
            }
        }
        
        public static string AST_CONFIGURATION2 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8468), activeCulture);
            }
        }
        
        public static string AST_CONFIGURATION3 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8505), activeCulture);
            }
        }
        
        public static string AST_CONN_TIMEOUT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8542), activeCulture);
            }
        }
        
        public static string AST_CONNECT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8575), activeCulture);
            }
        }
        
        public static string AST_CONNECTING {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8598), activeCulture);
            }
        }
        
        public static string AST_CONTENT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8627), activeCulture);
            }
        }
        
        public static string AST_CONTRAST {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8650), activeCulture);
            }
        }
        
        public static string AST_CONTRAST_SLIDER_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8675), activeCulture);
            }
        }
        
        public static string AST_CONTRAST_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8718), activeCulture);
            }
        }
        
        public static string AST_CONTROL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8747), activeCulture);
            }
        }
        
        public static string AST_COPY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8770), activeCulture);
            }
        }
        
        public static string AST_COPY_TO_CH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8787), activeCulture);
            }
        }
        
        public static string AST_COPY_TO_DAY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8816), activeCulture);
            }
        }
        
        public static string AST_CZECH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8847), activeCulture);
            }
        }
        
        public static string AST_D {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8866), activeCulture);
            }
        }
        
        public static string AST_D1 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8877), activeCulture);
            }
        }
        
        public static string AST_DANISH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8890), activeCulture);
            }
        }
        
        public static string AST_DATA_BIT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8911), activeCulture);
            }
        }
        
        public static string AST_DATE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8936), activeCulture);
            }
        }
        
        public static string AST_DATE_FORMAT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8953), activeCulture);
            }
        }
        
        public static string AST_DATETIME {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(8984), activeCulture);
            }
        }
        
        public static string AST_DATETIME_SEARCH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9009), activeCulture);
            }
        }
        
        public static string AST_DAYS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9048), activeCulture);
            }
        }
        
        public static string AST_DD_MM_YYYY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9065), activeCulture);
            }
        }
        
        public static string AST_DDNS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9094), activeCulture);
            }
        }
        
        public static string AST_DDNS_PROVIDER {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9111), activeCulture);
            }
        }
        
        public static string AST_DEC {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9146), activeCulture);
            }
        }
        
        public static string AST_DEGRADE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9161), activeCulture);
            }
        }
        
        public static string AST_DEL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9184), activeCulture);
            }
        }
        
        public static string AST_DELETE_ALL_CAMERA {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9199), activeCulture);
            }
        }
        
        public static string AST_DELETE_CAMERA {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9242), activeCulture);
            }
        }
        
        public static string AST_DELETE_USER_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9277), activeCulture);
            }
        }
        
        public static string AST_DESCRIPTION {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9312), activeCulture);
            }
        }
        
        public static string AST_DETECT_CAMERA {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9343), activeCulture);
            }
        }
        
        public static string AST_DETECTION_SET_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9378), activeCulture);
            }
        }
        
        public static string AST_DEVICE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9417), activeCulture);
            }
        }
        
        public static string AST_DEVICE_NAME {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9438), activeCulture);
            }
        }
        
        public static string AST_DEVICE_NO {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9469), activeCulture);
            }
        }
        
        public static string AST_DHCD_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9496), activeCulture);
            }
        }
        
        public static string AST_DHCP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9517), activeCulture);
            }
        }
        
        public static string AST_DHCP_ENABLED_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9534), activeCulture);
            }
        }
        
        public static string AST_DHCP_SERVER {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9571), activeCulture);
            }
        }
        
        public static string AST_DHCP_SERVER_DOESNT_WORK1 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9602), activeCulture);
            }
        }
        
        public static string AST_DHCP_SERVER_DOESNT_WORK2 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9659), activeCulture);
            }
        }
        
        public static string AST_DHCPSERVER_DETECTED {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9716), activeCulture);
            }
        }
        
        public static string AST_DHCPSERVER_HINT1 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9763), activeCulture);
            }
        }
        
        public static string AST_DHCPSERVER_HINT2 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9804), activeCulture);
            }
        }
        
        public static string AST_DISABLE_WAN {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9845), activeCulture);
            }
        }
        
        public static string AST_DISABLED {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9876), activeCulture);
            }
        }
        
        public static string AST_DISCONNECT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9901), activeCulture);
            }
        }
        
        public static string AST_DISCOVERY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9930), activeCulture);
            }
        }
        
        public static string AST_DISK {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(9957), activeCulture);
            }
        }
    }
}
