namespace LiveGoldPrice.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public double CNYGOLD_AvgCost {
            get {
                return ((double)(this["CNYGOLD_AvgCost"]));
            }
            set {
                this["CNYGOLD_AvgCost"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CNYGOLD_Quantity {
            get {
                return ((int)(this["CNYGOLD_Quantity"]));
            }
            set {
                this["CNYGOLD_Quantity"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Alert_Enabled {
            get {
                return ((bool)(this["Alert_Enabled"]));
            }
            set {
                this["Alert_Enabled"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Alert_DataType {
            get {
                return ((int)(this["Alert_DataType"]));
            }
            set {
                this["Alert_DataType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double Alert_MinPrice {
            get {
                return ((double)(this["Alert_MinPrice"]));
            }
            set {
                this["Alert_MinPrice"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9999.99")]
        public double Alert_MaxPrice {
            get {
                return ((double)(this["Alert_MaxPrice"]));
            }
            set {
                this["Alert_MaxPrice"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("%windir%\\Media\\chimes.wav")]
        public string Alert_SoundFilePath {
            get {
                return ((string)(this["Alert_SoundFilePath"]));
            }
            set {
                this["Alert_SoundFilePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4.4211671238059207")]
        public double ExchangeRate {
            get {
                return ((double)(this["ExchangeRate"]));
            }
            set {
                this["ExchangeRate"] = value;
            }
        }
    }
}
