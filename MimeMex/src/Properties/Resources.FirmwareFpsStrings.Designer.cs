namespace MimeMex.Properties
{
    public partial class Resources
    {
        public static string AST_EXPORT_CONFIG
        {
            get
            {
                return ResourceManager.GetString("AST_EXPORT_CONFIG", activeCulture);
            }
        }

        public static string AST_EXPORT_PLAYER
        {
            get
            {
                return ResourceManager.GetString("AST_EXPORT_PLAYER", activeCulture);
            }
        }

        public static string AST_EXPORT_PLAYER_FAIL
        {
            get
            {
                return ResourceManager.GetString("AST_EXPORT_PLAYER_FAIL", activeCulture);
            }
        }

        public static string AST_EXPORT_PLAYER_SUCCESS
        {
            get
            {
                return ResourceManager.GetString("AST_EXPORT_PLAYER_SUCCESS", activeCulture);
            }
        }

        public static string AST_EXPORT_TO_USB
        {
            get
            {
                return ResourceManager.GetString("AST_EXPORT_TO_USB", activeCulture);
            }
        }

        public static string AST_EXPORTING_LOG
        {
            get
            {
                return ResourceManager.GetString("AST_EXPORTING_LOG", activeCulture);
            }
        }

        public static string AST_EXPORTING_PLAYER
        {
            get
            {
                return ResourceManager.GetString("AST_EXPORTING_PLAYER", activeCulture);
            }
        }

        public static string AST_F
        {
            get
            {
                return ResourceManager.GetString("AST_F", activeCulture);
            }
        }

        public static string AST_FACTORY_DEFAULT
        {
            get
            {
                return ResourceManager.GetString("AST_FACTORY_DEFAULT", activeCulture);
            }
        }

        public static string AST_FAILURE
        {
            get
            {
                return ResourceManager.GetString("AST_FAILURE", activeCulture);
            }
        }

        public static string AST_FAN_FAILED
        {
            get
            {
                return ResourceManager.GetString("AST_FAN_FAILED", activeCulture);
            }
        }

        public static string AST_FAST_PLAY
        {
            get
            {
                return ResourceManager.GetString("AST_FAST_PLAY", activeCulture);
            }
        }

        public static string AST_FEB
        {
            get
            {
                return ResourceManager.GetString("AST_FEB", activeCulture);
            }
        }

        public static string AST_FHD_1920x1080
        {
            get
            {
                return ResourceManager.GetString("AST_FHD_1920x1080", activeCulture);
            }
        }

        public static string AST_FILTER
        {
            get
            {
                return ResourceManager.GetString("AST_FILTER", activeCulture);
            }
        }

        public static string AST_FINNISH
        {
            get
            {
                return ResourceManager.GetString("AST_FINNISH", activeCulture);
            }
        }

        public static string AST_FIRMWARE_FILE_NOT_FOUND
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_FILE_NOT_FOUND", activeCulture);
            }
        }

        public static string AST_FIRMWARE_FILE_UPLOADING
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_FILE_UPLOADING", activeCulture);
            }
        }

        public static string AST_FIRMWARE_PLEASE_INSERT_USB_WITH
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_PLEASE_INSERT_USB_WITH", activeCulture);
            }
        }

        public static string AST_FIRMWARE_PROGRESS
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_PROGRESS", activeCulture);
            }
        }

        public static string AST_FIRMWARE_START_UPGRADE
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_START_UPGRADE", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPGRADE
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPGRADE_DONE_1
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_DONE_1", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPGRADE_DONE_2
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_DONE_2", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPGRADE_DONE_3
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_DONE_3", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPGRADE_ERROR
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_ERROR", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPGRADE_SUCCESS_REBOOT
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_SUCCESS_REBOOT", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPGRADING
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADING", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPGRADING_W
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADING_W", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPLOAD_CONFIRM_1
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPLOAD_CONFIRM_1", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPLOAD_CONFIRM_2
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPLOAD_CONFIRM_2", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPLOAD_FAIL
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPLOAD_FAIL", activeCulture);
            }
        }

        public static string AST_FIRMWARE_UPLOAD_PREPARING
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_UPLOAD_PREPARING", activeCulture);
            }
        }

        public static string AST_FIRMWARE_VERSION
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_VERSION", activeCulture);
            }
        }

        public static string AST_FIRMWARE_WRONG_TYPE
        {
            get
            {
                return ResourceManager.GetString("AST_FIRMWARE_WRONG_TYPE", activeCulture);
            }
        }

        public static string AST_FIRST_PAGE
        {
            get
            {
                return ResourceManager.GetString("AST_FIRST_PAGE", activeCulture);
            }
        }

        public static string AST_FIXED_IP
        {
            get
            {
                return ResourceManager.GetString("AST_FIXED_IP", activeCulture);
            }
        }

        public static string AST_FLIP
        {
            get
            {
                return ResourceManager.GetString("AST_FLIP", activeCulture);
            }
        }

        public static string AST_FLOW_CONTROL
        {
            get
            {
                return ResourceManager.GetString("AST_FLOW_CONTROL", activeCulture);
            }
        }

        public static string AST_FOLDER
        {
            get
            {
                return ResourceManager.GetString("AST_FOLDER", activeCulture);
            }
        }

        public static string AST_FORMAT
        {
            get
            {
                return ResourceManager.GetString("AST_FORMAT", activeCulture);
            }
        }

        public static string AST_FORMAT_CONFIRM1
        {
            get
            {
                return ResourceManager.GetString("AST_FORMAT_CONFIRM1", activeCulture);
            }
        }

        public static string AST_FORMAT_CONFIRM2
        {
            get
            {
                return ResourceManager.GetString("AST_FORMAT_CONFIRM2", activeCulture);
            }
        }

        public static string AST_FPS
        {
            get
            {
                return ResourceManager.GetString("AST_FPS", activeCulture);
            }
        }

        public static string AST_FPS_0
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_0", activeCulture);
            }
        }

        public static string AST_FPS_1
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_1", activeCulture);
            }
        }

        public static string AST_FPS_10
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_10", activeCulture);
            }
        }

        public static string AST_FPS_11
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_11", activeCulture);
            }
        }

        public static string AST_FPS_12
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_12", activeCulture);
            }
        }

        public static string AST_FPS_13
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_13", activeCulture);
            }
        }

        public static string AST_FPS_14
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_14", activeCulture);
            }
        }

        public static string AST_FPS_15
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_15", activeCulture);
            }
        }

        public static string AST_FPS_16
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_16", activeCulture);
            }
        }

        public static string AST_FPS_17
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_17", activeCulture);
            }
        }

        public static string AST_FPS_18
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_18", activeCulture);
            }
        }

        public static string AST_FPS_19
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_19", activeCulture);
            }
        }

        public static string AST_FPS_2
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_2", activeCulture);
            }
        }

        public static string AST_FPS_20
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_20", activeCulture);
            }
        }

        public static string AST_FPS_21
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_21", activeCulture);
            }
        }

        public static string AST_FPS_22
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_22", activeCulture);
            }
        }

        public static string AST_FPS_23
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_23", activeCulture);
            }
        }

        public static string AST_FPS_24
        {
            get
            {
                return ResourceManager.GetString("AST_FPS_24", activeCulture);
            }
        }
    }
}
