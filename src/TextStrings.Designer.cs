namespace WindowsFormsApplication1 {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class TextStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TextStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WindowsFormsApplication1.TextStrings", typeof(TextStrings).Assembly);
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
        
        internal static string StringAboutWindow01 {
            get {
                return ResourceManager.GetString("StringAboutWindow01", resourceCulture);
            }
        }
        
        internal static string StringArtNetErrorMsg01 {
            get {
                return ResourceManager.GetString("StringArtNetErrorMsg01", resourceCulture);
            }
        }
        
        internal static string StringArtNetErrorMsg02 {
            get {
                return ResourceManager.GetString("StringArtNetErrorMsg02", resourceCulture);
            }
        }
        
        internal static string StringArtNetErrorMsg03 {
            get {
                return ResourceManager.GetString("StringArtNetErrorMsg03", resourceCulture);
            }
        }
        
        internal static string StringArtNetErrorMsg04 {
            get {
                return ResourceManager.GetString("StringArtNetErrorMsg04", resourceCulture);
            }
        }
        
        internal static string StringArtNetErrorMsg05 {
            get {
                return ResourceManager.GetString("StringArtNetErrorMsg05", resourceCulture);
            }
        }
        
        internal static string StringArtNetErrorMsg06 {
            get {
                return ResourceManager.GetString("StringArtNetErrorMsg06", resourceCulture);
            }
        }
        
        internal static string StringArtNetErrorMsg07 {
            get {
                return ResourceManager.GetString("StringArtNetErrorMsg07", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings01 {
            get {
                return ResourceManager.GetString("StringArtNetSettings01", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings02 {
            get {
                return ResourceManager.GetString("StringArtNetSettings02", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings03 {
            get {
                return ResourceManager.GetString("StringArtNetSettings03", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings04 {
            get {
                return ResourceManager.GetString("StringArtNetSettings04", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings05 {
            get {
                return ResourceManager.GetString("StringArtNetSettings05", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings06 {
            get {
                return ResourceManager.GetString("StringArtNetSettings06", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings07 {
            get {
                return ResourceManager.GetString("StringArtNetSettings07", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings08 {
            get {
                return ResourceManager.GetString("StringArtNetSettings08", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings09 {
            get {
                return ResourceManager.GetString("StringArtNetSettings09", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings10 {
            get {
                return ResourceManager.GetString("StringArtNetSettings10", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings11 {
            get {
                return ResourceManager.GetString("StringArtNetSettings11", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings12 {
            get {
                return ResourceManager.GetString("StringArtNetSettings12", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings13 {
            get {
                return ResourceManager.GetString("StringArtNetSettings13", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings14 {
            get {
                return ResourceManager.GetString("StringArtNetSettings14", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings15 {
            get {
                return ResourceManager.GetString("StringArtNetSettings15", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings16 {
            get {
                return ResourceManager.GetString("StringArtNetSettings16", resourceCulture);
            }
        }
        
        internal static string StringArtNetSettings17 {
            get {
                return ResourceManager.GetString("StringArtNetSettings17", resourceCulture);
            }
        }
        
        internal static string StringAudioPlayBackWindow01 {
            get {
                return ResourceManager.GetString("StringAudioPlayBackWindow01", resourceCulture);
            }
        }
        
        internal static string StringAudioPlayBackWindow02 {
            get {
                return ResourceManager.GetString("StringAudioPlayBackWindow02", resourceCulture);
            }
        }
        
        internal static string StringAudioPlayBackWindow03 {
            get {
                return ResourceManager.GetString("StringAudioPlayBackWindow03", resourceCulture);
            }
        }
        
        internal static string StringAudioPlayBackWindow04 {
            get {
                return ResourceManager.GetString("StringAudioPlayBackWindow04", resourceCulture);
            }
        }
        
        internal static string StringAudioPlayBackWindow07 {
            get {
                return ResourceManager.GetString("StringAudioPlayBackWindow07", resourceCulture);
            }
        }
        
        internal static string StringAudioPlayBackWindow11 {
            get {
                return ResourceManager.GetString("StringAudioPlayBackWindow11", resourceCulture);
            }
        }
        
        internal static string StringAudioPlayBackWindow13 {
            get {
                return ResourceManager.GetString("StringAudioPlayBackWindow13", resourceCulture);
            }
        }
        
        internal static string StringAudioPlayBackWindow14 {
            get {
                return ResourceManager.GetString("StringAudioPlayBackWindow14", resourceCulture);
            }
        }
        
        internal static string StringAudioTrack01 {
            get {
                return ResourceManager.GetString("StringAudioTrack01", resourceCulture);
            }
        }
        
        internal static string StringControlVideoPreview01 {
            get {
                return ResourceManager.GetString("StringControlVideoPreview01", resourceCulture);
            }
        }
        
        internal static string StringControlVideoPreview02 {
            get {
                return ResourceManager.GetString("StringControlVideoPreview02", resourceCulture);
            }
        }
        
        internal static string StringControlVideoPreview03 {
            get {
                return ResourceManager.GetString("StringControlVideoPreview03", resourceCulture);
            }
        }
        
        internal static string StringDeviceCtrl01 {
            get {
                return ResourceManager.GetString("StringDeviceCtrl01", resourceCulture);
            }
        }
        
        internal static string StringDeviceCtrl02 {
            get {
                return ResourceManager.GetString("StringDeviceCtrl02", resourceCulture);
            }
        }
        
        internal static string StringDeviceName01 {
            get {
                return ResourceManager.GetString("StringDeviceName01", resourceCulture);
            }
        }
        
        internal static string StringDeviceName04 {
            get {
                return ResourceManager.GetString("StringDeviceName04", resourceCulture);
            }
        }
        
        internal static string StringEventTrack01 {
            get {
                return ResourceManager.GetString("StringEventTrack01", resourceCulture);
            }
        }
        
        internal static string StringFilterMediaFile {
            get {
                return ResourceManager.GetString("StringFilterMediaFile", resourceCulture);
            }
        }
        
        internal static string StringFilterProjectFile {
            get {
                return ResourceManager.GetString("StringFilterProjectFile", resourceCulture);
            }
        }
        
        internal static string StringFilterSC2File {
            get {
                return ResourceManager.GetString("StringFilterSC2File", resourceCulture);
            }
        }
        
        internal static string StringFilterSC3File {
            get {
                return ResourceManager.GetString("StringFilterSC3File", resourceCulture);
            }
        }
        
        internal static string StringFilterSerialCommandFile {
            get {
                return ResourceManager.GetString("StringFilterSerialCommandFile", resourceCulture);
            }
        }
        
        internal static string StringGenericProgressWindow01 {
            get {
                return ResourceManager.GetString("StringGenericProgressWindow01", resourceCulture);
            }
        }
        
        internal static string StringIDALEmailTechSupportSubject {
            get {
                return ResourceManager.GetString("StringIDALEmailTechSupportSubject", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit01 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit02 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit03 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit04 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit05 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit05", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit06 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit06", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit07 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit07", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit08 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit08", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit09 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit09", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit10 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit10", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit11 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit11", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit12 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit12", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit13 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit13", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit14 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit14", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit15 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit15", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit16 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit16", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit17 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit17", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit18 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit18", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit19 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit19", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit20 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit20", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit21 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit21", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit22 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit22", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit23 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit23", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit24 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit24", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit29 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit29", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit30 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit30", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit31 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit31", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit32 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit32", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit33 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit33", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit34 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit34", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit35 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit35", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit36 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit36", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit37 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit37", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit38 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit38", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit39 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit39", resourceCulture);
            }
        }
        
        internal static string StringMainMenuEdit40 {
            get {
                return ResourceManager.GetString("StringMainMenuEdit40", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile01 {
            get {
                return ResourceManager.GetString("StringMainMenuFile01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile02 {
            get {
                return ResourceManager.GetString("StringMainMenuFile02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile03 {
            get {
                return ResourceManager.GetString("StringMainMenuFile03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile04 {
            get {
                return ResourceManager.GetString("StringMainMenuFile04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile05 {
            get {
                return ResourceManager.GetString("StringMainMenuFile05", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile06 {
            get {
                return ResourceManager.GetString("StringMainMenuFile06", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile07 {
            get {
                return ResourceManager.GetString("StringMainMenuFile07", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile08 {
            get {
                return ResourceManager.GetString("StringMainMenuFile08", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile09 {
            get {
                return ResourceManager.GetString("StringMainMenuFile09", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile10 {
            get {
                return ResourceManager.GetString("StringMainMenuFile10", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile11 {
            get {
                return ResourceManager.GetString("StringMainMenuFile11", resourceCulture);
            }
        }
        
        internal static string StringMainMenuHelp01 {
            get {
                return ResourceManager.GetString("StringMainMenuHelp01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuHelp02 {
            get {
                return ResourceManager.GetString("StringMainMenuHelp02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuHelp03 {
            get {
                return ResourceManager.GetString("StringMainMenuHelp03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuHelp04 {
            get {
                return ResourceManager.GetString("StringMainMenuHelp04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions01 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions02 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions03 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions04 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions05 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions05", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions06 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions06", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions07 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions07", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions08 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions08", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions09 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions09", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions10 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions10", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions11 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions11", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions12 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions12", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions13 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions13", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions14 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions14", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions15 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions15", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions16 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions16", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions17 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions17", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions18 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions18", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions19 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions19", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions20 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions20", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions21 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions21", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions22 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions22", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions23 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions23", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions24 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions24", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions25 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions25", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions26 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions26", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions27 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions27", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport01 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport02 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport03 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport04 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport05 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport05", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport06 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport06", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport07 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport07", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport08 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport08", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport09 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport09", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport10 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport10", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport11 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport11", resourceCulture);
            }
        }
        
        internal static string StringMainMenuTransport12 {
            get {
                return ResourceManager.GetString("StringMainMenuTransport12", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar01 {
            get {
                return ResourceManager.GetString("StringMainToolBar01", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar02 {
            get {
                return ResourceManager.GetString("StringMainToolBar02", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar03 {
            get {
                return ResourceManager.GetString("StringMainToolBar03", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar04 {
            get {
                return ResourceManager.GetString("StringMainToolBar04", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar05 {
            get {
                return ResourceManager.GetString("StringMainToolBar05", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar06 {
            get {
                return ResourceManager.GetString("StringMainToolBar06", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar07 {
            get {
                return ResourceManager.GetString("StringMainToolBar07", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar08 {
            get {
                return ResourceManager.GetString("StringMainToolBar08", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar09 {
            get {
                return ResourceManager.GetString("StringMainToolBar09", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar11 {
            get {
                return ResourceManager.GetString("StringMainToolBar11", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar12 {
            get {
                return ResourceManager.GetString("StringMainToolBar12", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar13 {
            get {
                return ResourceManager.GetString("StringMainToolBar13", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar14 {
            get {
                return ResourceManager.GetString("StringMainToolBar14", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar15 {
            get {
                return ResourceManager.GetString("StringMainToolBar15", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar16 {
            get {
                return ResourceManager.GetString("StringMainToolBar16", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar17 {
            get {
                return ResourceManager.GetString("StringMainToolBar17", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar18 {
            get {
                return ResourceManager.GetString("StringMainToolBar18", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar19 {
            get {
                return ResourceManager.GetString("StringMainToolBar19", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar20 {
            get {
                return ResourceManager.GetString("StringMainToolBar20", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar21 {
            get {
                return ResourceManager.GetString("StringMainToolBar21", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar22 {
            get {
                return ResourceManager.GetString("StringMainToolBar22", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar23 {
            get {
                return ResourceManager.GetString("StringMainToolBar23", resourceCulture);
            }
        }
        
        internal static string StringMediaFileErrorMsg01 {
            get {
                return ResourceManager.GetString("StringMediaFileErrorMsg01", resourceCulture);
            }
        }
        
        internal static string StringMediaFileErrorMsg02 {
            get {
                return ResourceManager.GetString("StringMediaFileErrorMsg02", resourceCulture);
            }
        }
        
        internal static string StringMediaFileErrorMsg03 {
            get {
                return ResourceManager.GetString("StringMediaFileErrorMsg03", resourceCulture);
            }
        }
        
        internal static string StringMediaFileErrorMsg04 {
            get {
                return ResourceManager.GetString("StringMediaFileErrorMsg04", resourceCulture);
            }
        }
        
        internal static string StringMediaFileErrorMsg05 {
            get {
                return ResourceManager.GetString("StringMediaFileErrorMsg05", resourceCulture);
            }
        }
        
        internal static string StringMediaFileErrorMsg07 {
            get {
                return ResourceManager.GetString("StringMediaFileErrorMsg07", resourceCulture);
            }
        }
        
        internal static string StringMediaFileErrorMsg08 {
            get {
                return ResourceManager.GetString("StringMediaFileErrorMsg08", resourceCulture);
            }
        }
        
        internal static string StringMediaFileErrorMsg09 {
            get {
                return ResourceManager.GetString("StringMediaFileErrorMsg09", resourceCulture);
            }
        }
        
        internal static string StringNewProjectName {
            get {
                return ResourceManager.GetString("StringNewProjectName", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow01 {
            get {
                return ResourceManager.GetString("StringPatchWindow01", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow02 {
            get {
                return ResourceManager.GetString("StringPatchWindow02", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow03 {
            get {
                return ResourceManager.GetString("StringPatchWindow03", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow04 {
            get {
                return ResourceManager.GetString("StringPatchWindow04", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow05 {
            get {
                return ResourceManager.GetString("StringPatchWindow05", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow06 {
            get {
                return ResourceManager.GetString("StringPatchWindow06", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow07 {
            get {
                return ResourceManager.GetString("StringPatchWindow07", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow08 {
            get {
                return ResourceManager.GetString("StringPatchWindow08", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow09 {
            get {
                return ResourceManager.GetString("StringPatchWindow09", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow10 {
            get {
                return ResourceManager.GetString("StringPatchWindow10", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow11 {
            get {
                return ResourceManager.GetString("StringPatchWindow11", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow12 {
            get {
                return ResourceManager.GetString("StringPatchWindow12", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow13 {
            get {
                return ResourceManager.GetString("StringPatchWindow13", resourceCulture);
            }
        }
        
        internal static string StringPatchWindow14 {
            get {
                return ResourceManager.GetString("StringPatchWindow14", resourceCulture);
            }
        }
        
        internal static string StringPortCOMErrorMsg01 {
            get {
                return ResourceManager.GetString("StringPortCOMErrorMsg01", resourceCulture);
            }
        }
        
        internal static string StringPortCOMErrorMsg02 {
            get {
                return ResourceManager.GetString("StringPortCOMErrorMsg02", resourceCulture);
            }
        }
        
        internal static string StringPortCOMErrorMsg03 {
            get {
                return ResourceManager.GetString("StringPortCOMErrorMsg03", resourceCulture);
            }
        }
        
        internal static string StringPortCOMErrorMsg04 {
            get {
                return ResourceManager.GetString("StringPortCOMErrorMsg04", resourceCulture);
            }
        }
        
        internal static string StringPortCOMErrorMsg05 {
            get {
                return ResourceManager.GetString("StringPortCOMErrorMsg05", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg01 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg01", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg02 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg02", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg03 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg03", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg04 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg04", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg05 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg05", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg06 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg06", resourceCulture);
            }
        }
        
        internal static string StringProjectFileSaveMsg01 {
            get {
                return ResourceManager.GetString("StringProjectFileSaveMsg01", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow01 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow01", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow02 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow02", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow03 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow03", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow04 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow04", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow05 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow05", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow06 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow06", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow07 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow07", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow08 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow08", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow09 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow09", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow10 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow10", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow11 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow11", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow12 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow12", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow01 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow01", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow02 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow02", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow03 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow03", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow04 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow04", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow05 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow05", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow06 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow06", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow07 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow07", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow08 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow08", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow09 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow09", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow10 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow10", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow14 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow14", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow15 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow15", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow16 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow16", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow17 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow17", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow18 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow18", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow19 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow19", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow20 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow20", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow21 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow21", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow22 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow22", resourceCulture);
            }
        }
        
        internal static string StringSelectAudioWindow23 {
            get {
                return ResourceManager.GetString("StringSelectAudioWindow23", resourceCulture);
            }
        }
        
        internal static string StringSelectSilenceWindows01 {
            get {
                return ResourceManager.GetString("StringSelectSilenceWindows01", resourceCulture);
            }
        }
        
        internal static string StringSelectSilenceWindows02 {
            get {
                return ResourceManager.GetString("StringSelectSilenceWindows02", resourceCulture);
            }
        }
        
        internal static string StringSerialCommandCtrl01 {
            get {
                return ResourceManager.GetString("StringSerialCommandCtrl01", resourceCulture);
            }
        }
        
        internal static string StringSerialCommandCtrl02 {
            get {
                return ResourceManager.GetString("StringSerialCommandCtrl02", resourceCulture);
            }
        }
        
        internal static string StringSerialCommandCtrl03 {
            get {
                return ResourceManager.GetString("StringSerialCommandCtrl03", resourceCulture);
            }
        }
        
        internal static string StringSerialCommandCtrl04 {
            get {
                return ResourceManager.GetString("StringSerialCommandCtrl04", resourceCulture);
            }
        }
        
        internal static string StringSerialCommandCtrl05 {
            get {
                return ResourceManager.GetString("StringSerialCommandCtrl05", resourceCulture);
            }
        }
        
        internal static string StringSerialCommandCtrl06 {
            get {
                return ResourceManager.GetString("StringSerialCommandCtrl06", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu01 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu01", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu02 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu02", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu03 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu03", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu04 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu04", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu05 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu05", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu06 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu06", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu07 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu07", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu08 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu08", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu09 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu09", resourceCulture);
            }
        }
        
        internal static string StringTrackHeaderPopMenu10 {
            get {
                return ResourceManager.GetString("StringTrackHeaderPopMenu10", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu01 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu01", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu02 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu02", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu03 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu03", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu04 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu04", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu05 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu05", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu06 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu06", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu07 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu07", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu10 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu10", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu11 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu11", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu12 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu12", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu13 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu13", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu14 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu14", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu15 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu15", resourceCulture);
            }
        }
        
        internal static string StringTrackPopMenu16 {
            get {
                return ResourceManager.GetString("StringTrackPopMenu16", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo01 {
            get {
                return ResourceManager.GetString("StringUndoRedo01", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo02 {
            get {
                return ResourceManager.GetString("StringUndoRedo02", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo03 {
            get {
                return ResourceManager.GetString("StringUndoRedo03", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo04 {
            get {
                return ResourceManager.GetString("StringUndoRedo04", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo05 {
            get {
                return ResourceManager.GetString("StringUndoRedo05", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo06 {
            get {
                return ResourceManager.GetString("StringUndoRedo06", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo07 {
            get {
                return ResourceManager.GetString("StringUndoRedo07", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo09 {
            get {
                return ResourceManager.GetString("StringUndoRedo09", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo10 {
            get {
                return ResourceManager.GetString("StringUndoRedo10", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo11 {
            get {
                return ResourceManager.GetString("StringUndoRedo11", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo12 {
            get {
                return ResourceManager.GetString("StringUndoRedo12", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo13 {
            get {
                return ResourceManager.GetString("StringUndoRedo13", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo14 {
            get {
                return ResourceManager.GetString("StringUndoRedo14", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo15 {
            get {
                return ResourceManager.GetString("StringUndoRedo15", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo16 {
            get {
                return ResourceManager.GetString("StringUndoRedo16", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo17 {
            get {
                return ResourceManager.GetString("StringUndoRedo17", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo18 {
            get {
                return ResourceManager.GetString("StringUndoRedo18", resourceCulture);
            }
        }
        
        internal static string StringUndoRedo19 {
            get {
                return ResourceManager.GetString("StringUndoRedo19", resourceCulture);
            }
        }
    }
}
