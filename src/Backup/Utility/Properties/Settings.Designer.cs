namespace Personal.Backup.Utility.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpdateSettings {
            get {
                return ((bool)(this["UpdateSettings"]));
            }
            set {
                this["UpdateSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool first_time_setup {
            get {
                return ((bool)(this["first_time_setup"]));
            }
            set {
                this["first_time_setup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime last_run {
            get {
                return ((global::System.DateTime)(this["last_run"]));
            }
            set {
                this["last_run"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool pst_file {
            get {
                return ((bool)(this["pst_file"]));
            }
            set {
                this["pst_file"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool my_documents {
            get {
                return ((bool)(this["my_documents"]));
            }
            set {
                this["my_documents"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool my_desktop {
            get {
                return ((bool)(this["my_desktop"]));
            }
            set {
                this["my_desktop"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool firefox {
            get {
                return ((bool)(this["firefox"]));
            }
            set {
                this["firefox"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool other {
            get {
                return ((bool)(this["other"]));
            }
            set {
                this["other"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection other_value {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["other_value"]));
            }
            set {
                this["other_value"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string backup_location {
            get {
                return ((string)(this["backup_location"]));
            }
            set {
                this["backup_location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string my_documents_location {
            get {
                return ((string)(this["my_documents_location"]));
            }
            set {
                this["my_documents_location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string my_desktop_location {
            get {
                return ((string)(this["my_desktop_location"]));
            }
            set {
                this["my_desktop_location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string firefox_location {
            get {
                return ((string)(this["firefox_location"]));
            }
            set {
                this["firefox_location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string output_log_location {
            get {
                return ((string)(this["output_log_location"]));
            }
            set {
                this["output_log_location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool enabled {
            get {
                return ((bool)(this["enabled"]));
            }
            set {
                this["enabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string recurrence {
            get {
                return ((string)(this["recurrence"]));
            }
            set {
                this["recurrence"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string time {
            get {
                return ((string)(this["time"]));
            }
            set {
                this["time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string value {
            get {
                return ((string)(this["value"]));
            }
            set {
                this["value"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool email_notification {
            get {
                return ((bool)(this["email_notification"]));
            }
            set {
                this["email_notification"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string email_server {
            get {
                return ((string)(this["email_server"]));
            }
            set {
                this["email_server"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string email_username {
            get {
                return ((string)(this["email_username"]));
            }
            set {
                this["email_username"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string email_password {
            get {
                return ((string)(this["email_password"]));
            }
            set {
                this["email_password"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string email_address {
            get {
                return ((string)(this["email_address"]));
            }
            set {
                this["email_address"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int email_port {
            get {
                return ((int)(this["email_port"]));
            }
            set {
                this["email_port"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool notify_success {
            get {
                return ((bool)(this["notify_success"]));
            }
            set {
                this["notify_success"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool notify_failure {
            get {
                return ((bool)(this["notify_failure"]));
            }
            set {
                this["notify_failure"] = value;
            }
        }
    }
}
