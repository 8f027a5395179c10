namespace MimeMex.Properties {
    
    
    public partial class Resources {
        /// <summary>
        ///   查詢類似 FPS_25 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_25 {
            get {
                return ResourceManager.GetString("AST_FPS_25", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_26 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_26 {
            get {
                return ResourceManager.GetString("AST_FPS_26", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_27 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_27 {
            get {
                return ResourceManager.GetString("AST_FPS_27", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_28 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_28 {
            get {
                return ResourceManager.GetString("AST_FPS_28", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_29 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_29 {
            get {
                return ResourceManager.GetString("AST_FPS_29", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_3 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_3 {
            get {
                return ResourceManager.GetString("AST_FPS_3", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_30 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_30 {
            get {
                return ResourceManager.GetString("AST_FPS_30", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_4 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_4 {
            get {
                return ResourceManager.GetString("AST_FPS_4", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_5 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_5 {
            get {
                return ResourceManager.GetString("AST_FPS_5", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_6 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_6 {
            get {
                return ResourceManager.GetString("AST_FPS_6", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_7 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_7 {
            get {
                return ResourceManager.GetString("AST_FPS_7", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_8 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_8 {
            get {
                return ResourceManager.GetString("AST_FPS_8", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FPS_9 的當地語系化字串。
        /// </summary>
        public static string AST_FPS_9 {
            get {
                return ResourceManager.GetString("AST_FPS_9", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FR 的當地語系化字串。
        /// </summary>
        public static string AST_FR {
            get {
                return ResourceManager.GetString("AST_FR", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 Frame Rate 的當地語系化字串。
        /// </summary>
        public static string AST_FRAME_RATE {
            get {
                return ResourceManager.GetString("AST_FRAME_RATE", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 Free Size W 的當地語系化字串。
        /// </summary>
        public static string AST_FREE_SIZE_W {
            get {
                return ResourceManager.GetString("AST_FREE_SIZE_W", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 French 的當地語系化字串。
        /// </summary>
        public static string AST_FRENCH {
            get {
                return ResourceManager.GetString("AST_FRENCH", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FRI 的當地語系化字串。
        /// </summary>
        public static string AST_FRI {
            get {
                return ResourceManager.GetString("AST_FRI", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 From Email Address 的當地語系化字串。
        /// </summary>
        public static string AST_FROM_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("AST_FROM_EMAIL_ADDRESS", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 [Full Auto Install] 的當地語系化字串。
        /// </summary>
        public static string AST_FULL_AUTO_INSTALL {
            get {
                return ResourceManager.GetString("AST_FULL_AUTO_INSTALL", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 Function 的當地語系化字串。
        /// </summary>
        public static string AST_FUNCTION {
            get {
                return ResourceManager.GetString("AST_FUNCTION", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 FW Version W 的當地語系化字串。
        /// </summary>
        public static string AST_FW_VERSION_W {
            get {
                return ResourceManager.GetString("AST_FW_VERSION_W", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 G 的當地語系化字串。
        /// </summary>
        public static string AST_G {
            get {
                return ResourceManager.GetString("AST_G", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 Gateway 的當地語系化字串。
        /// </summary>
        public static string AST_GATEWAY {
            get {
                return ResourceManager.GetString("AST_GATEWAY", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 Gemtek 的當地語系化字串。
        /// </summary>
        public static string AST_GEMTEK {
            get {
                return ResourceManager.GetString("AST_GEMTEK", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 General 的當地語系化字串。
        /// </summary>
        public static string AST_GENERAL {
            get {
                return ResourceManager.GetString("AST_GENERAL", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 General LAN 的當地語系化字串。
        /// </summary>
        public static string AST_GENERAL_LAN {
            get {
                return ResourceManager.GetString("AST_GENERAL_LAN", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 German 的當地語系化字串。
        /// </summary>
        public static string AST_GERMAN {
            get {
                return ResourceManager.GetString("AST_GERMAN", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 Get Device Detail Information Failure! 的當地語系化字串。
        /// </summary>
        public static string AST_GET_DETAIL_FAIL {
            get {
                return ResourceManager.GetString("AST_GET_DETAIL_FAIL", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_0 {
            get {
                return ResourceManager.GetString("AST_GMT_0", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-01:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M1 {
            get {
                return ResourceManager.GetString("AST_GMT_M1", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-10:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M10 {
            get {
                return ResourceManager.GetString("AST_GMT_M10", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-11:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M11 {
            get {
                return ResourceManager.GetString("AST_GMT_M11", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-12:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M12 {
            get {
                return ResourceManager.GetString("AST_GMT_M12", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-02:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M2 {
            get {
                return ResourceManager.GetString("AST_GMT_M2", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-03:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M3 {
            get {
                return ResourceManager.GetString("AST_GMT_M3", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-03:30 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M3H {
            get {
                return ResourceManager.GetString("AST_GMT_M3H", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-04:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M4 {
            get {
                return ResourceManager.GetString("AST_GMT_M4", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-04:30 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M4H {
            get {
                return ResourceManager.GetString("AST_GMT_M4H", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-05:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M5 {
            get {
                return ResourceManager.GetString("AST_GMT_M5", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-06:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M6 {
            get {
                return ResourceManager.GetString("AST_GMT_M6", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-07:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M7 {
            get {
                return ResourceManager.GetString("AST_GMT_M7", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-08:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M8 {
            get {
                return ResourceManager.GetString("AST_GMT_M8", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT-09:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M9 {
            get {
                return ResourceManager.GetString("AST_GMT_M9", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT01:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P1 {
            get {
                return ResourceManager.GetString("AST_GMT_P1", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT10:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P10 {
            get {
                return ResourceManager.GetString("AST_GMT_P10", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT11:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P11 {
            get {
                return ResourceManager.GetString("AST_GMT_P11", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT12:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P12 {
            get {
                return ResourceManager.GetString("AST_GMT_P12", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT02:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P2 {
            get {
                return ResourceManager.GetString("AST_GMT_P2", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT03:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P3 {
            get {
                return ResourceManager.GetString("AST_GMT_P3", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT03:30 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P3H {
            get {
                return ResourceManager.GetString("AST_GMT_P3H", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT04:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P4 {
            get {
                return ResourceManager.GetString("AST_GMT_P4", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT04:30 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P4H {
            get {
                return ResourceManager.GetString("AST_GMT_P4H", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT05:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P5 {
            get {
                return ResourceManager.GetString("AST_GMT_P5", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT05:45 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P545 {
            get {
                return ResourceManager.GetString("AST_GMT_P545", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT05:30 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P5H {
            get {
                return ResourceManager.GetString("AST_GMT_P5H", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT06:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P6 {
            get {
                return ResourceManager.GetString("AST_GMT_P6", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT06:30 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P6H {
            get {
                return ResourceManager.GetString("AST_GMT_P6H", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT07:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P7 {
            get {
                return ResourceManager.GetString("AST_GMT_P7", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT08:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P8 {
            get {
                return ResourceManager.GetString("AST_GMT_P8", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT01:00 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P9 {
            get {
                return ResourceManager.GetString("AST_GMT_P9", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GMT09:30 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P9H {
            get {
                return ResourceManager.GetString("AST_GMT_P9H", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 GO 的當地語系化字串。
        /// </summary>
        public static string AST_GO {
            get {
                return ResourceManager.GetString("AST_GO", activeCulture);
            }
        }
        /// <summary>
        ///   查詢類似 Greek 的當地語系化字串。
        /// </summary>
        public static string AST_GREEK {
            get {
                return ResourceManager.GetString("AST_GREEK", activeCulture);
            }
        }
    }
}
