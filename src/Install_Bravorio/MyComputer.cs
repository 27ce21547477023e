using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic.Devices;

namespace Install_Bravorio.My {
    /// <summary>
    /// Auto-generated class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyComputer : Computer {
        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
}
