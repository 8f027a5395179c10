#pragma warning disable 1591

namespace MimeMex.Properties {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string AST_DISK_OVER_TEMPERATURE {
            get {
                return ResourceManager.GetString("AST_DISK_OVER_TEMPERATURE", activeCulture);
            }
        }

        public static string AST_DISK_SIZE {
            get {
                return ResourceManager.GetString("AST_DISK_SIZE", activeCulture);
            }
        }

        public static string AST_DISK_STATUS {
            get {
                return ResourceManager.GetString("AST_DISK_STATUS", activeCulture);
            }
        }

        public static string AST_DISK_STATUS_OK {
            get {
                return ResourceManager.GetString("AST_DISK_STATUS_OK", activeCulture);
            }
        }

        public static string AST_DISK_TEMP {
            get {
                return ResourceManager.GetString("AST_DISK_TEMP", activeCulture);
            }
        }

        public static string AST_DISKERROR {
            get {
                return ResourceManager.GetString("AST_DISKERROR", activeCulture);
            }
        }

        public static string AST_DISKFULL {
            get {
                return ResourceManager.GetString("AST_DISKFULL", activeCulture);
            }
        }

        public static string AST_DISPLAY {
            get {
                return ResourceManager.GetString("AST_DISPLAY", activeCulture);
            }
        }

        public static string AST_DISPLAY_CAMERA_TITLE {
            get {
                return ResourceManager.GetString("AST_DISPLAY_CAMERA_TITLE", activeCulture);
            }
        }

        public static string AST_DISPLAY_DATE_TIME {
            get {
                return ResourceManager.GetString("AST_DISPLAY_DATE_TIME", activeCulture);
            }
        }

        public static string AST_DISPLAY_LAYOUT {
            get {
                return ResourceManager.GetString("AST_DISPLAY_LAYOUT", activeCulture);
            }
        }

        public static string AST_DISPLAY_MODE {
            get {
                return ResourceManager.GetString("AST_DISPLAY_MODE", activeCulture);
            }
        }

        public static string AST_DLINK {
            get {
                return ResourceManager.GetString("AST_DLINK", activeCulture);
            }
        }

        public static string AST_DO_YOU_WANT_DEFAULT {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_DEFAULT", activeCulture);
            }
        }

        public static string AST_DO_YOU_WANT_EXPORT {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_EXPORT", activeCulture);
            }
        }

        public static string AST_DO_YOU_WANT_EXPORT_WEB {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_EXPORT_WEB", activeCulture);
            }
        }

        public static string AST_DO_YOU_WANT_IMPORT {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_IMPORT", activeCulture);
            }
        }

        public static string AST_DO_YOU_WANT_IMPORT_WEB {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_IMPORT_WEB", activeCulture);
            }
        }

        public static string AST_DO_YOU_WANT_RESTORE {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_RESTORE", activeCulture);
            }
        }

        public static string AST_DO_YOU_WANT_RUN_FACTORY_SCRIPT {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_RUN_FACTORY_SCRIPT", activeCulture);
            }
        }

        public static string AST_DO_YOU_WANT_SAVE {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_SAVE", activeCulture);
            }
        }

        public static string AST_DOMAIN_NAME {
            get {
                return ResourceManager.GetString("AST_DOMAIN_NAME", activeCulture);
            }
        }

        public static string AST_DONT_INCLUDE_DATETIME_SETTINGS {
            get {
                return ResourceManager.GetString("AST_DONT_INCLUDE_DATETIME_SETTINGS", activeCulture);
            }
        }

        public static string AST_DONT_INCLUDE_IP_SETTINGS {
            get {
                return ResourceManager.GetString("AST_DONT_INCLUDE_IP_SETTINGS", activeCulture);
            }
        }

        public static string AST_DONT_INCLUDE_LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString("AST_DONT_INCLUDE_LANGUAGE_SETTINGS", activeCulture);
            }
        }

        public static string AST_DONT_INCLUDE_USER_SETTINGS {
            get {
                return ResourceManager.GetString("AST_DONT_INCLUDE_USER_SETTINGS", activeCulture);
            }
        }

        public static string AST_DONT_SAVE {
            get {
                return ResourceManager.GetString("AST_DONT_SAVE", activeCulture);
            }
        }

        public static string AST_DST {
            get {
                return ResourceManager.GetString("AST_DST", activeCulture);
            }
        }

        public static string AST_DST_BIAS {
            get {
                return ResourceManager.GetString("AST_DST_BIAS", activeCulture);
            }
        }

        public static string AST_DUPLICATE_W {
            get {
                return ResourceManager.GetString("AST_DUPLICATE_W", activeCulture);
            }
        }

        public static string AST_DUTCH {
            get {
                return ResourceManager.GetString("AST_DUTCH", activeCulture);
            }
        }

        public static string AST_DWELL {
            get {
                return ResourceManager.GetString("AST_DWELL", activeCulture);
            }
        }

        public static string AST_DYNDNS {
            get {
                return ResourceManager.GetString("AST_DYNDNS", activeCulture);
            }
        }

        public static string AST_E {
            get {
                return ResourceManager.GetString("AST_E", activeCulture);
            }
        }

        public static string AST_EDIT {
            get {
                return ResourceManager.GetString("AST_EDIT", activeCulture);
            }
        }

        public static string AST_EDIT_USER_W {
            get {
                return ResourceManager.GetString("AST_EDIT_USER_W", activeCulture);
            }
        }

        public static string AST_EMAIL_NOTIFY {
            get {
                return ResourceManager.GetString("AST_EMAIL_NOTIFY", activeCulture);
            }
        }

        public static string AST_EMPTY_SENDER_EMAIL {
            get {
                return ResourceManager.GetString("AST_EMPTY_SENDER_EMAIL", activeCulture);
            }
        }

        public static string AST_EMPTY_SMTP_SERVER {
            get {
                return ResourceManager.GetString("AST_EMPTY_SMTP_SERVER", activeCulture);
            }
        }

        public static string AST_EMPTY_USERNAME {
            get {
                return ResourceManager.GetString("AST_EMPTY_USERNAME", activeCulture);
            }
        }

        public static string AST_ENABLE {
            get {
                return ResourceManager.GetString("AST_ENABLE", activeCulture);
            }
        }

        public static string AST_ENABLE_AUDIO {
            get {
                return ResourceManager.GetString("AST_ENABLE_AUDIO", activeCulture);
            }
        }

        public static string AST_ENABLE_AUTHENTICATION {
            get {
                return ResourceManager.GetString("AST_ENABLE_AUTHENTICATION", activeCulture);
            }
        }

        public static string AST_ENABLE_MANUAL_RECORD {
            get {
                return ResourceManager.GetString("AST_ENABLE_MANUAL_RECORD", activeCulture);
            }
        }

        public static string AST_ENABLE_PWD_W {
            get {
                return ResourceManager.GetString("AST_ENABLE_PWD_W", activeCulture);
            }
        }

        public static string AST_END_TIME {
            get {
                return ResourceManager.GetString("AST_END_TIME", activeCulture);
            }
        }

        public static string AST_ENGLISH {
            get {
                return ResourceManager.GetString("AST_ENGLISH", activeCulture);
            }
        }

        public static string AST_ENTER {
            get {
                return ResourceManager.GetString("AST_ENTER", activeCulture);
            }
        }

        public static string AST_ENTER_USERNAME_PWD {
            get {
                return ResourceManager.GetString("AST_ENTER_USERNAME_PWD", activeCulture);
            }
        }

        public static string AST_ESATA_FOR {
            get {
                return ResourceManager.GetString("AST_ESATA_FOR", activeCulture);
            }
        }

        public static string AST_EVEN {
            get {
                return ResourceManager.GetString("AST_EVEN", activeCulture);
            }
        }

        public static string AST_EVENT {
            get {
                return ResourceManager.GetString("AST_EVENT", activeCulture);
            }
        }

        public static string AST_EVENT_ONLY_RECORD {
            get {
                return ResourceManager.GetString("AST_EVENT_ONLY_RECORD", activeCulture);
            }
        }

        public static string AST_EVENT_RECORD {
            get {
                return ResourceManager.GetString("AST_EVENT_RECORD", activeCulture);
            }
        }

        public static string AST_EVENT_RECORD_SETTING {
            get {
                return ResourceManager.GetString("AST_EVENT_RECORD_SETTING", activeCulture);
            }
        }

        public static string AST_EVENT_SEARCH {
            get {
                return ResourceManager.GetString("AST_EVENT_SEARCH", activeCulture);
            }
        }

        public static string AST_EVENT_W {
            get {
                return ResourceManager.GetString("AST_EVENT_W", activeCulture);
            }
        }

        public static string AST_EVNETLIST {
            get {
                return ResourceManager.GetString("AST_EVNETLIST", activeCulture);
            }
        }

        public static string AST_EX {
            get {
                return ResourceManager.GetString("AST_EX", activeCulture);
            }
        }

        public static string AST_EXCEPTION {
            get {
                return ResourceManager.GetString("AST_EXCEPTION", activeCulture);
            }
        }

        public static string AST_EXCEPTION_TYPE {
            get {
                return ResourceManager.GetString("AST_EXCEPTION_TYPE", activeCulture);
            }
        }

        public static string AST_EXIT {
            get {
                return ResourceManager.GetString("AST_EXIT", activeCulture);
            }
        }

        public static string AST_EXPORT {
            get {
                return ResourceManager.GetString("AST_EXPORT", activeCulture);
            }
        }
    }
}

#pragma warning restore 1591
