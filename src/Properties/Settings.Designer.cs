namespace PQA_content.Properties
{
    /// <summary>
    /// The user's settings, kept between starts by Save(): the analyser list, the data, export
    /// and template paths, and the tooltip choice.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string panel_connections
        {
            get
            {
                return ((string)(this["panel_connections"]));
            }
            set
            {
                this["panel_connections"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string path_save_data
        {
            get
            {
                return ((string)(this["path_save_data"]));
            }
            set
            {
                this["path_save_data"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string path_export_data
        {
            get
            {
                return ((string)(this["path_export_data"]));
            }
            set
            {
                this["path_export_data"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string path_and_filename_template_export_PKE
        {
            get
            {
                return ((string)(this["path_and_filename_template_export_PKE"]));
            }
            set
            {
                this["path_and_filename_template_export_PKE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string path_and_filename_template_export_PKE_data
        {
            get
            {
                return ((string)(this["path_and_filename_template_export_PKE_data"]));
            }
            set
            {
                this["path_and_filename_template_export_PKE_data"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string path_and_filename_template_export_PKE_data_chart
        {
            get
            {
                return ((string)(this["path_and_filename_template_export_PKE_data_chart"]));
            }
            set
            {
                this["path_and_filename_template_export_PKE_data_chart"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool checked_tooltips
        {
            get
            {
                return ((bool)(this["checked_tooltips"]));
            }
            set
            {
                this["checked_tooltips"] = value;
            }
        }
    }
}
