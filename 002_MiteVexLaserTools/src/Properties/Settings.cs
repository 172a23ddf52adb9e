namespace MiteVex.LaserTools.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    /// <summary>
    /// Settings class.
    /// </summary>
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.12.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(SettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Gets the default.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        public string Location {
            get {
                return ((string)(this["Location"]));
            }
            set {
                this["Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        public string Size {
            get {
                return ((string)(this["Size"]));
            }
            set {
                this["Size"] = value;
            }
        }
    }
}
