namespace WindowsFormsApplication1 {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class TextConfig {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TextConfig() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WindowsFormsApplication1.TextConfig", typeof(TextConfig).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string StringConfigArtNet01 {
            get {
                return ResourceManager.GetString("StringConfigArtNet01", resourceCulture);
            }
        }
        
        internal static string StringConfigArtNet02 {
            get {
                return ResourceManager.GetString("StringConfigArtNet02", resourceCulture);
            }
        }
        
        internal static string StringConfigArtNet03 {
            get {
                return ResourceManager.GetString("StringConfigArtNet03", resourceCulture);
            }
        }
        
        internal static string StringConfigArtNet04 {
            get {
                return ResourceManager.GetString("StringConfigArtNet04", resourceCulture);
            }
        }
        
        internal static string StringConfigArtNet05 {
            get {
                return ResourceManager.GetString("StringConfigArtNet05", resourceCulture);
            }
        }
        
        internal static string StringConfigArtNet06 {
            get {
                return ResourceManager.GetString("StringConfigArtNet06", resourceCulture);
            }
        }
        
        internal static string StringConfigArtNet07 {
            get {
                return ResourceManager.GetString("StringConfigArtNet07", resourceCulture);
            }
        }
        
        internal static string StringConfigArtNet08 {
            get {
                return ResourceManager.GetString("StringConfigArtNet08", resourceCulture);
            }
        }
        
        internal static string StringConfigArtNet09 {
            get {
                return ResourceManager.GetString("StringConfigArtNet09", resourceCulture);
            }
        }
        
        internal static string StringConfigAssignOperator {
            get {
                return ResourceManager.GetString("StringConfigAssignOperator", resourceCulture);
            }
        }
        
        internal static string StringConfigComment {
            get {
                return ResourceManager.GetString("StringConfigComment", resourceCulture);
            }
        }
        
        internal static string StringConfigDMXInterface01 {
            get {
                return ResourceManager.GetString("StringConfigDMXInterface01", resourceCulture);
            }
        }
        
        internal static string StringConfigDMXInterface02 {
            get {
                return ResourceManager.GetString("StringConfigDMXInterface02", resourceCulture);
            }
        }
        
        internal static string StringConfigHeader01 {
            get {
                return ResourceManager.GetString("StringConfigHeader01", resourceCulture);
            }
        }
        
        internal static string StringConfigHeader02 {
            get {
                return ResourceManager.GetString("StringConfigHeader02", resourceCulture);
            }
        }
        
        internal static string StringConfigLanguage01 {
            get {
                return ResourceManager.GetString("StringConfigLanguage01", resourceCulture);
            }
        }
        
        internal static string StringConfigLanguage02 {
            get {
                return ResourceManager.GetString("StringConfigLanguage02", resourceCulture);
            }
        }
        
        internal static string StringConfigMisc01 {
            get {
                return ResourceManager.GetString("StringConfigMisc01", resourceCulture);
            }
        }
        
        internal static string StringConfigMisc02 {
            get {
                return ResourceManager.GetString("StringConfigMisc02", resourceCulture);
            }
        }
        
        internal static string StringConfigMisc03 {
            get {
                return ResourceManager.GetString("StringConfigMisc03", resourceCulture);
            }
        }
        
        internal static string StringConfigOpenedProject01 {
            get {
                return ResourceManager.GetString("StringConfigOpenedProject01", resourceCulture);
            }
        }
        
        internal static string StringConfigOpenedProject02 {
            get {
                return ResourceManager.GetString("StringConfigOpenedProject02", resourceCulture);
            }
        }
        
        internal static string StringConfigOpenedProject03 {
            get {
                return ResourceManager.GetString("StringConfigOpenedProject03", resourceCulture);
            }
        }
        
        internal static string StringConfigView01 {
            get {
                return ResourceManager.GetString("StringConfigView01", resourceCulture);
            }
        }
        
        internal static string StringConfigView02 {
            get {
                return ResourceManager.GetString("StringConfigView02", resourceCulture);
            }
        }
        
        internal static string StringConfigView03 {
            get {
                return ResourceManager.GetString("StringConfigView03", resourceCulture);
            }
        }
        
        internal static string StringConfigView04 {
            get {
                return ResourceManager.GetString("StringConfigView04", resourceCulture);
            }
        }
        
        internal static string StringConfigView05 {
            get {
                return ResourceManager.GetString("StringConfigView05", resourceCulture);
            }
        }
        
        internal static string StringConfigView06 {
            get {
                return ResourceManager.GetString("StringConfigView06", resourceCulture);
            }
        }
        
        internal static string StringConfigView07 {
            get {
                return ResourceManager.GetString("StringConfigView07", resourceCulture);
            }
        }
        
        internal static string StringConfigView08 {
            get {
                return ResourceManager.GetString("StringConfigView08", resourceCulture);
            }
        }
    }
}
