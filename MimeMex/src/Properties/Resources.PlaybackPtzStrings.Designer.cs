namespace MimeMex.Properties {
    public partial class Resources {

        public static string AST_OPERATION_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21137), activeCulture);
            }
        }

        public static string AST_OPERATOR_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21168), activeCulture);
            }
        }

        public static string AST_OSD_POSITION {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21197), activeCulture);
            }
        }

        public static string AST_OUT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21230), activeCulture);
            }
        }

        public static string AST_OVERLAP_TIME_WILL_DELET {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21245), activeCulture);
            }
        }

        public static string AST_OVERLAP_TIME_WILL_DELET2 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21300), activeCulture);
            }
        }

        public static string AST_OVERLAP_TIME_WILL_DELET3 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21357), activeCulture);
            }
        }

        public static string AST_OVERWRITE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21414), activeCulture);
            }
        }

        public static string AST_P {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21441), activeCulture);
            }
        }

        public static string AST_PAL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21452), activeCulture);
            }
        }

        public static string AST_PANASONIC_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21467), activeCulture);
            }
        }

        public static string AST_PARITY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21498), activeCulture);
            }
        }

        public static string AST_PASSWORD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21519), activeCulture);
            }
        }

        public static string AST_PATH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21544), activeCulture);
            }
        }

        public static string AST_PAUSE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21561), activeCulture);
            }
        }

        public static string AST_PDNS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21580), activeCulture);
            }
        }

        public static string AST_PEANUTHULL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21597), activeCulture);
            }
        }

        public static string AST_PELCO_D_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21626), activeCulture);
            }
        }

        public static string AST_PELCO_P_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21653), activeCulture);
            }
        }

        public static string AST_PELCOD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21680), activeCulture);
            }
        }

        public static string AST_PELCOP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21701), activeCulture);
            }
        }

        public static string AST_PHYSICAL_DISK {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21722), activeCulture);
            }
        }

        public static string AST_PIP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21757), activeCulture);
            }
        }

        public static string AST_PLAY {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21772), activeCulture);
            }
        }

        public static string AST_PLAYBACK {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21789), activeCulture);
            }
        }

        public static string AST_PLAYBACK_FAST {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21814), activeCulture);
            }
        }

        public static string AST_PLAYBACK_NEXT {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21849), activeCulture);
            }
        }

        public static string AST_PLAYBACK_PLAYMODE_1X1 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21884), activeCulture);
            }
        }

        public static string AST_PLAYBACK_PLAYMODE_2X2 {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21935), activeCulture);
            }
        }

        public static string AST_PLAYBACK_PLAYMODE_MULTI {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(21986), activeCulture);
            }
        }

        public static string AST_PLAYBACK_PREV {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22041), activeCulture);
            }
        }

        public static string AST_PLAYBACK_SPEED_DOWN {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22076), activeCulture);
            }
        }

        public static string AST_PLAYBACK_SPEED_UP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22123), activeCulture);
            }
        }

        public static string AST_PLAYBACK_STEP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22166), activeCulture);
            }
        }

        public static string AST_PLAYBACKMODE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22201), activeCulture);
            }
        }

        public static string AST_PLAYMODE_NOT_SUPPORT_DIGI_ZOOM {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22234), activeCulture);
            }
        }

        public static string AST_PLS_SEL_W {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22303), activeCulture);
            }
        }

        public static string AST_POLISH {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22330), activeCulture);
            }
        }

        public static string AST_PORTUGUESE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22351), activeCulture);
            }
        }

        public static string AST_POST_RECORD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22380), activeCulture);
            }
        }

        public static string AST_POWER_UP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22411), activeCulture);
            }
        }

        public static string AST_PPPOE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22436), activeCulture);
            }
        }

        public static string AST_PRE_RECORD {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22455), activeCulture);
            }
        }

        public static string AST_PREPARE_SHUTDOWN {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22484), activeCulture);
            }
        }

        public static string AST_PRESET {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22525), activeCulture);
            }
        }

        public static string AST_PREVIEW {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22546), activeCulture);
            }
        }

        public static string AST_PREVIOUS_PAGE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22569), activeCulture);
            }
        }

        public static string AST_PREVIOUSTEN_PAGE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22604), activeCulture);
            }
        }

        public static string AST_PRIVACY_MASK_SETTINGS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22645), activeCulture);
            }
        }

        public static string AST_PRIVILEGE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22696), activeCulture);
            }
        }

        public static string AST_PROCESSING {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22723), activeCulture);
            }
        }

        public static string AST_PROTECT_RECORDINGS {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22752), activeCulture);
            }
        }

        public static string AST_PROTOCOL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22797), activeCulture);
            }
        }

        public static string AST_PTZ {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22822), activeCulture);
            }
        }

        public static string AST_PTZ_ACTION {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22837), activeCulture);
            }
        }

        public static string AST_PTZ_ACTION_CONTI {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22866), activeCulture);
            }
        }

        public static string AST_PTZ_ACTION_STEP {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22907), activeCulture);
            }
        }

        public static string AST_PTZ_PROTOCOL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22946), activeCulture);
            }
        }

        public static string AST_PTZ_TYPE {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(22979), activeCulture);
            }
        }

        public static string AST_Q {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(23004), activeCulture);
            }
        }

        public static string AST_Q960H {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(23015), activeCulture);
            }
        }

        public static string AST_Q960H_PAL {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(23034), activeCulture);
            }
        }

        public static string AST_QCIF {
            get {
                return MimeMex.Properties.Resources.ResourceManager.GetString(Singletons.ResourceNames.GetKey(23061), activeCulture);
            }
        }
    }
}
