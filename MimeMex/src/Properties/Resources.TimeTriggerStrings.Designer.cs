#pragma warning disable 1591

namespace MimeMex.Properties {
    
    
    public partial class Resources {
        
        public static string AST_START {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(26859), activeCulture);
            }
        }
        
        public static string AST_START_MANUAL_RECORD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(26878), activeCulture);
            }
        }
        
        public static string AST_START_TIME {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(26925), activeCulture);
            }
        }
        
        public static string AST_STATUS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(26954), activeCulture);
            }
        }
        
        public static string AST_STOP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(26975), activeCulture);
            }
        }
        
        public static string AST_STOP_ALARM {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(26992), activeCulture);
            }
        }
        
        public static string AST_STOP_BIT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27021), activeCulture);
            }
        }
        
        public static string AST_STOP_MANUAL_RECORD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27046), activeCulture);
            }
        }
        
        public static string AST_STREAM_PROFILES {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27091), activeCulture);
            }
        }
        
        public static string AST_SU {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27130), activeCulture);
            }
        }
        
        public static string AST_SUB_PROFILE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27143), activeCulture);
            }
        }
        
        public static string AST_SUB_STREAM {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27174), activeCulture);
            }
        }
        
        public static string AST_SUBJECT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27203), activeCulture);
            }
        }
        
        public static string AST_SUBNET_MASK {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27226), activeCulture);
            }
        }
        
        public static string AST_SUCCESS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27257), activeCulture);
            }
        }
        
        public static string AST_SUN {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27280), activeCulture);
            }
        }
        
        public static string AST_SWEDISH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27295), activeCulture);
            }
        }
        
        public static string AST_SWITCH_DISPLAY_MODE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27318), activeCulture);
            }
        }
        
        public static string AST_SYNC_INTERVAL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27365), activeCulture);
            }
        }
        
        public static string AST_SYNC_IP_DEV {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27400), activeCulture);
            }
        }
        
        public static string AST_SYNC_NOW {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27431), activeCulture);
            }
        }
        
        public static string AST_SYNC_VIA_NTP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27456), activeCulture);
            }
        }
        
        public static string AST_SYSTEM {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27489), activeCulture);
            }
        }
        
        public static string AST_SYSTEM_SHUTDOWN {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27510), activeCulture);
            }
        }
        
        public static string AST_T {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27549), activeCulture);
            }
        }
        
        public static string AST_T_CHINESE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27560), activeCulture);
            }
        }
        
        public static string AST_TALK_TO_SERVER {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27587), activeCulture);
            }
        }
        
        public static string AST_TARGET {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27624), activeCulture);
            }
        }
        
        public static string AST_TEMP_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27645), activeCulture);
            }
        }
        
        public static string AST_TEST_MAIL_SUCCESS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27666), activeCulture);
            }
        }
        
        public static string AST_TH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27709), activeCulture);
            }
        }
        
        public static string AST_THU {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27722), activeCulture);
            }
        }
        
        public static string AST_TIME {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27737), activeCulture);
            }
        }
        
        public static string AST_TIME_CHANGED {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27754), activeCulture);
            }
        }
        
        public static string AST_TIME_DURATION_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27787), activeCulture);
            }
        }
        
        public static string AST_TIME_FORMAT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27826), activeCulture);
            }
        }
        
        public static string AST_TIME_MINUTE_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27857), activeCulture);
            }
        }
        
        public static string AST_TIME_SECOND {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27892), activeCulture);
            }
        }
        
        public static string AST_TIME_STAMP_POSITION_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27923), activeCulture);
            }
        }
        
        public static string AST_TIME_STAMP_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(27974), activeCulture);
            }
        }
        
        public static string AST_TIME_ZONE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28007), activeCulture);
            }
        }
        
        public static string AST_TIMEOUT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28034), activeCulture);
            }
        }
        
        public static string AST_TO_EMAIL_ARRDESS1 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28057), activeCulture);
            }
        }
        
        public static string AST_TO_EMAIL_ARRDESS2 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28100), activeCulture);
            }
        }
        
        public static string AST_TO_EMAIL_ARRDESS3 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28143), activeCulture);
            }
        }
        
        public static string AST_TOP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28186), activeCulture);
            }
        }
        
        public static string AST_TOP_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28201), activeCulture);
            }
        }
        
        public static string AST_TOTAL_SIZE_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28220), activeCulture);
            }
        }
        
        public static string AST_TRANSPARENT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28253), activeCulture);
            }
        }
        
        public static string AST_TRIGGER_ALARM_OUT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28284), activeCulture);
            }
        }
        
        public static string AST_TRIGGER_DURATION {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28327), activeCulture);
            }
        }
        
        public static string AST_TRIGGER_THRESHOLD_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28368), activeCulture);
            }
        }
        
        public static string AST_TRIGGERED_CAMERA {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28415), activeCulture);
            }
        }
        
        public static string AST_TU {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28456), activeCulture);
            }
        }
        
        public static string AST_TUE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28469), activeCulture);
            }
        }
        
        public static string AST_TURKISH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28484), activeCulture);
            }
        }
        
        public static string AST_TURN_OFF_POWER {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28507), activeCulture);
            }
        }
        
        public static string AST_TWO_WAY_AUDIO {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28544), activeCulture);
            }
        }
        
        public static string AST_TYPE_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28579), activeCulture);
            }
        }
        
        public static string AST_TZO {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28600), activeCulture);
            }
        }
        
        public static string AST_U {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28615), activeCulture);
            }
        }
        
        public static string AST_UNAUTHORIZED {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28626), activeCulture);
            }
        }
        
        public static string AST_UNDO {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(28659), activeCulture);
            }
        }
    }
}

#pragma warning restore 1591
