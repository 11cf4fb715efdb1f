namespace BV_Map_Locator.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VISSTART {
            get {
                return ((bool)(this["VISSTART"]));
            }
            set {
                this["VISSTART"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("nsa_open")]
        public string MAPIMAGE {
            get {
                return ((string)(this["MAPIMAGE"]));
            }
            set {
                this["MAPIMAGE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long MAXSPEED {
            get {
                return ((long)(this["MAXSPEED"]));
            }
            set {
                this["MAXSPEED"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lime")]
        public global::System.Drawing.Color RX1 {
            get {
                return ((global::System.Drawing.Color)(this["RX1"]));
            }
            set {
                this["RX1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkGreen")]
        public global::System.Drawing.Color RX2 {
            get {
                return ((global::System.Drawing.Color)(this["RX2"]));
            }
            set {
                this["RX2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color TX1 {
            get {
                return ((global::System.Drawing.Color)(this["TX1"]));
            }
            set {
                this["TX1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkRed")]
        public global::System.Drawing.Color TX2 {
            get {
                return ((global::System.Drawing.Color)(this["TX2"]));
            }
            set {
                this["TX2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gray")]
        public global::System.Drawing.Color TCP_DEFAULT {
            get {
                return ((global::System.Drawing.Color)(this["TCP_DEFAULT"]));
            }
            set {
                this["TCP_DEFAULT"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lime")]
        public global::System.Drawing.Color TCP_ESTAB {
            get {
                return ((global::System.Drawing.Color)(this["TCP_ESTAB"]));
            }
            set {
                this["TCP_ESTAB"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public global::System.Drawing.Color TCP_CLOSE_WAIT {
            get {
                return ((global::System.Drawing.Color)(this["TCP_CLOSE_WAIT"]));
            }
            set {
                this["TCP_CLOSE_WAIT"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color TCP_SYN_SENT {
            get {
                return ((global::System.Drawing.Color)(this["TCP_SYN_SENT"]));
            }
            set {
                this["TCP_SYN_SENT"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color TCP_TIME_WAIT {
            get {
                return ((global::System.Drawing.Color)(this["TCP_TIME_WAIT"]));
            }
            set {
                this["TCP_TIME_WAIT"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DeepSkyBlue")]
        public global::System.Drawing.Color TCP_LISTEN {
            get {
                return ((global::System.Drawing.Color)(this["TCP_LISTEN"]));
            }
            set {
                this["TCP_LISTEN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Magenta")]
        public global::System.Drawing.Color TCP_LAST_ACK {
            get {
                return ((global::System.Drawing.Color)(this["TCP_LAST_ACK"]));
            }
            set {
                this["TCP_LAST_ACK"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Khaki")]
        public global::System.Drawing.Color TCP_FIN_WAIT_1 {
            get {
                return ((global::System.Drawing.Color)(this["TCP_FIN_WAIT_1"]));
            }
            set {
                this["TCP_FIN_WAIT_1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tan")]
        public global::System.Drawing.Color TCP_FIN_WAIT_2 {
            get {
                return ((global::System.Drawing.Color)(this["TCP_FIN_WAIT_2"]));
            }
            set {
                this["TCP_FIN_WAIT_2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Aqua")]
        public global::System.Drawing.Color TCP_ACK {
            get {
                return ((global::System.Drawing.Color)(this["TCP_ACK"]));
            }
            set {
                this["TCP_ACK"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GreenYellow")]
        public global::System.Drawing.Color TCP_SYN_RECEIVED {
            get {
                return ((global::System.Drawing.Color)(this["TCP_SYN_RECEIVED"]));
            }
            set {
                this["TCP_SYN_RECEIVED"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Coral")]
        public global::System.Drawing.Color TCP_CLOSING {
            get {
                return ((global::System.Drawing.Color)(this["TCP_CLOSING"]));
            }
            set {
                this["TCP_CLOSING"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("KB")]
        public string DISPLAYBYTES {
            get {
                return ((string)(this["DISPLAYBYTES"]));
            }
            set {
                this["DISPLAYBYTES"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool STARTWINDOWS {
            get {
                return ((bool)(this["STARTWINDOWS"]));
            }
            set {
                this["STARTWINDOWS"] = value;
            }
        }
    }
}
