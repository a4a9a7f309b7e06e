// Resource class for the IconsFormChanCfg_TCP_TIA images; the images are blank placeholders (Resources/Blank.png).
namespace Userinterface
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IconsFormChanCfg_TCP_TIA {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal IconsFormChanCfg_TCP_TIA() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Userinterface.IconsFormChanCfg_TCP_TIA", typeof(IconsFormChanCfg_TCP_TIA).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap TIA_Refresh_32x32 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TIA_Refresh_32x32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap TIA_Refresh_32x32_greyed_out {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TIA_Refresh_32x32_greyed_out", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap TIAtoS7A_32x32 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TIAtoS7A_32x32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap TIAtoS7A_32x32_greyed_out {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TIAtoS7A_32x32_greyed_out", resourceCulture))); }
        }
    }
}
