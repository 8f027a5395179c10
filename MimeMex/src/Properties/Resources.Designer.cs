namespace MimeMex.Properties {
    public partial class Resources {
        
        public static string Option28 {
            get {
                return ResourceManager.GetString("AST_28", activeCulture);
            }
        }
        
        public static string Option29 {
            get {
                return ResourceManager.GetString("AST_29", activeCulture);
            }
        }
        
        public static string TwoCif {
            get {
                return ResourceManager.GetString("AST_2CIF", activeCulture);
            }
        }
        
        public static string AST_2DAY {
            get {
                return ResourceManager.GetString("AST_2DAY", activeCulture);
            }
        }
        
        public static string TwoMbps {
            get {
                return ResourceManager.GetString("AST_2MBPS", activeCulture);
            }
        }
        
        public static string Second2 {
            get {
                return ResourceManager.GetString("AST_2ND", activeCulture);
            }
        }
        
        public static string AST_2SEC {
            get {
                return ResourceManager.GetString("AST_2SEC", activeCulture);
            }
        }
        
        public static string Grid2x2 {
            get {
                return ResourceManager.GetString("AST_2x2", activeCulture);
            }
        }
        
        public static string Three {
            get {
                return ResourceManager.GetString("AST_3", activeCulture);
            }
        }
        
        public static string Thirty {
            get {
                return ResourceManager.GetString("AST_30", activeCulture);
            }
        }
        
        public static string AST_30MIN {
            get {
                return ResourceManager.GetString("AST_30MIN", activeCulture);
            }
        }
        
        public static string AST_30SEC {
            get {
                return ResourceManager.GetString("AST_30SEC", activeCulture);
            }
        }
        
        public static string ThirtyOne {
            get {
                return ResourceManager.GetString("AST_31", activeCulture);
            }
        }
        
        public static string ThirtyTwo {
            get {
                return ResourceManager.GetString("AST_32", activeCulture);
            }
        }
        
        public static string Size320x160 {
            get {
                return ResourceManager.GetString("AST_320x160", activeCulture);
            }
        }
        
        public static string Size3322 {
            get {
                return ResourceManager.GetString("AST_3322", activeCulture);
            }
        }
        
        public static string ThirtySixUp {
            get {
                return ResourceManager.GetString("AST_36UP", activeCulture);
            }
        }
        
        public static string Rate38400 {
            get {
                return ResourceManager.GetString("AST_38400", activeCulture);
            }
        }
        
        public static string AST_3DAY {
            get {
                return ResourceManager.GetString("AST_3DAY", activeCulture);
            }
        }
        
        public static string ThreeMbps {
            get {
                return ResourceManager.GetString("AST_3MBPS", activeCulture);
            }
        }
        
        public static string ThirdOrdinal {
            get {
                return ResourceManager.GetString("AST_3RD", activeCulture);
            }
        }
        
        public static string AST_3SEC {
            get {
                return ResourceManager.GetString("AST_3SEC", activeCulture);
            }
        }
        
        public static string Grid3x3 {
            get {
                return ResourceManager.GetString("AST_3x3", activeCulture);
            }
        }
        
        public static string Four {
            get {
                return ResourceManager.GetString("AST_4", activeCulture);
            }
        }
        
        public static string Size424x240 {
            get {
                return ResourceManager.GetString("AST_424x240", activeCulture);
            }
        }
        
        public static string AST_45MIN {
            get {
                return ResourceManager.GetString("AST_45MIN", activeCulture);
            }
        }
        
        public static string AST_45SEC {
            get {
                return ResourceManager.GetString("AST_45SEC", activeCulture);
            }
        }
        
        public static string Rate4800 {
            get {
                return ResourceManager.GetString("AST_4800", activeCulture);
            }
        }
        
        public static string Size480x270 {
            get {
                return ResourceManager.GetString("AST_480x270", activeCulture);
            }
        }
        
        public static string FourMbps {
            get {
                return ResourceManager.GetString("AST_4MBPS", activeCulture);
            }
        }
        
        public static string AST_4SEC {
            get {
                return ResourceManager.GetString("AST_4SEC", activeCulture);
            }
        }
        
        public static string FourthOrdinal {
            get {
                return ResourceManager.GetString("AST_4TH", activeCulture);
            }
        }
        
        public static string FourUp {
            get {
                return ResourceManager.GetString("AST_4UP", activeCulture);
            }
        }
        
        public static string Grid4x4 {
            get {
                return ResourceManager.GetString("AST_4x4", activeCulture);
            }
        }
        
        public static string Five {
            get {
                return ResourceManager.GetString("AST_5", activeCulture);
            }
        }
        
        public static string Rate512Kbps {
            get {
                return ResourceManager.GetString("AST_512KBPS", activeCulture);
            }
        }
        
        public static string Rate57600 {
            get {
                return ResourceManager.GetString("AST_57600", activeCulture);
            }
        }
        
        public static string FiveMbps {
            get {
                return ResourceManager.GetString("AST_5MBPS", activeCulture);
            }
        }
        
        public static string AST_5MIN {
            get {
                return ResourceManager.GetString("AST_5MIN", activeCulture);
            }
        }
        
        public static string AST_5SEC {
            get {
                return ResourceManager.GetString("AST_5SEC", activeCulture);
            }
        }
        
        public static string Six {
            get {
                return ResourceManager.GetString("AST_6", activeCulture);
            }
        }
        
        public static string AST_60MIN {
            get {
                return ResourceManager.GetString("AST_60MIN", activeCulture);
            }
        }
        
        public static string AST_60SEC {
            get {
                return ResourceManager.GetString("AST_60SEC", activeCulture);
            }
        }
        
        public static string Size640x320 {
            get {
                return ResourceManager.GetString("AST_640x320", activeCulture);
            }
        }
        
        public static string Size640x360 {
            get {
                return ResourceManager.GetString("AST_640x360", activeCulture);
            }
        }
        
        public static string Rate64Kbps {
            get {
                return ResourceManager.GetString("AST_64KBPS", activeCulture);
            }
        }
        
        public static string SixMbps {
            get {
                return ResourceManager.GetString("AST_6MBPS", activeCulture);
            }
        }
        
        public static string AST_6SEC {
            get {
                return ResourceManager.GetString("AST_6SEC", activeCulture);
            }
        }
        
        public static string SixUp {
            get {
                return ResourceManager.GetString("AST_6UP", activeCulture);
            }
        }
        
        public static string Seven {
            get {
                return ResourceManager.GetString("AST_7", activeCulture);
            }
        }
        
        public static string Rate768Kbps {
            get {
                return ResourceManager.GetString("AST_768KBPS", activeCulture);
            }
        }
        
        public static string SevenMbps {
            get {
                return ResourceManager.GetString("AST_7MBPS", activeCulture);
            }
        }
        
        public static string AST_7SEC {
            get {
                return ResourceManager.GetString("AST_7SEC", activeCulture);
            }
        }
        
        public static string Eight {
            get {
                return ResourceManager.GetString("AST_8", activeCulture);
            }
        }
        
        public static string Size800x600 {
            get {
                return ResourceManager.GetString("AST_800x600", activeCulture);
            }
        }
        
        public static string EightMbps {
            get {
                return ResourceManager.GetString("AST_8MBPS", activeCulture);
            }
        }
        
        public static string AST_8SEC {
            get {
                return ResourceManager.GetString("AST_8SEC", activeCulture);
            }
        }
        
        public static string EightUp {
            get {
                return ResourceManager.GetString("AST_8UP", activeCulture);
            }
        }
        
        public static string Nine {
            get {
                return ResourceManager.GetString("AST_9", activeCulture);
            }
        }
        
        public static string AST_90MIN {
            get {
                return ResourceManager.GetString("AST_90MIN", activeCulture);
            }
        }
        
        public static string AST_90SEC {
            get {
                return ResourceManager.GetString("AST_90SEC", activeCulture);
            }
        }
        
        public static string Rate9600 {
            get {
                return ResourceManager.GetString("AST_9600", activeCulture);
            }
        }
        
        public static string Height960 {
            get {
                return ResourceManager.GetString("AST_960H", activeCulture);
            }
        }
        
        public static string Height960Pal {
            get {
                return ResourceManager.GetString("AST_960H_PAL", activeCulture);
            }
        }
        
        public static string Size960x540 {
            get {
                return ResourceManager.GetString("AST_960x540", activeCulture);
            }
        }
    }
}
