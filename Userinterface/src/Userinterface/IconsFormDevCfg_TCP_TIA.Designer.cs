// Resource class for the IconsFormDevCfg_TCP_TIA images; the images are blank placeholders (Resources/Blank.png).
namespace Userinterface
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IconsFormDevCfg_TCP_TIA {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal IconsFormDevCfg_TCP_TIA() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Userinterface.IconsFormDevCfg_TCP_TIA", typeof(IconsFormDevCfg_TCP_TIA).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Device_Upload_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Device_Upload_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Device_Upload_24x24_greyed_out {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Device_Upload_24x24_greyed_out", resourceCulture))); }
        }
    }
}
