namespace MAX30134EVKitGui.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double DacAGain {
            get {
                return ((double)(this["DacAGain"]));
            }
            set {
                this["DacAGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double DacAOffset {
            get {
                return ((double)(this["DacAOffset"]));
            }
            set {
                this["DacAOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double DacBGain {
            get {
                return ((double)(this["DacBGain"]));
            }
            set {
                this["DacBGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double DacBOffset {
            get {
                return ((double)(this["DacBOffset"]));
            }
            set {
                this["DacBOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double DacCGain {
            get {
                return ((double)(this["DacCGain"]));
            }
            set {
                this["DacCGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double DacCOffset {
            get {
                return ((double)(this["DacCOffset"]));
            }
            set {
                this["DacCOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double DacDGain {
            get {
                return ((double)(this["DacDGain"]));
            }
            set {
                this["DacDGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double DacDOffset {
            get {
                return ((double)(this["DacDOffset"]));
            }
            set {
                this["DacDOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double Sensor1AdcGain {
            get {
                return ((double)(this["Sensor1AdcGain"]));
            }
            set {
                this["Sensor1AdcGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double Sensor1AdcOffset {
            get {
                return ((double)(this["Sensor1AdcOffset"]));
            }
            set {
                this["Sensor1AdcOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double Sensor2AdcGain {
            get {
                return ((double)(this["Sensor2AdcGain"]));
            }
            set {
                this["Sensor2AdcGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double Sensor2AdcOffset {
            get {
                return ((double)(this["Sensor2AdcOffset"]));
            }
            set {
                this["Sensor2AdcOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double Sensor3AdcGain {
            get {
                return ((double)(this["Sensor3AdcGain"]));
            }
            set {
                this["Sensor3AdcGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double Sensor3AdcOffset {
            get {
                return ((double)(this["Sensor3AdcOffset"]));
            }
            set {
                this["Sensor3AdcOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double Sensor4AdcGain {
            get {
                return ((double)(this["Sensor4AdcGain"]));
            }
            set {
                this["Sensor4AdcGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double Sensor4AdcOffset {
            get {
                return ((double)(this["Sensor4AdcOffset"]));
            }
            set {
                this["Sensor4AdcOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double SystemAdcGain {
            get {
                return ((double)(this["SystemAdcGain"]));
            }
            set {
                this["SystemAdcGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double SystemAdcOffset {
            get {
                return ((double)(this["SystemAdcOffset"]));
            }
            set {
                this["SystemAdcOffset"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SplashDisabled {
            get {
                return ((bool)(this["SplashDisabled"]));
            }
            set {
                this["SplashDisabled"] = value;
            }
        }
    }
}
