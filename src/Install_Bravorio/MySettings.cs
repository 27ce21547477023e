using System.ComponentModel;
using System.Diagnostics;
using System.Configuration;
using System.CodeDom.Compiler;

namespace Install_Bravorio.My {
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase {
        private static MySettings defaultInstance = ((MySettings)(SettingsBase.Synchronized(new MySettings())));
        [DebuggerNonUserCode]
        public MySettings() {
        }
        public static MySettings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
