// Resource class for the IconsFormDataBlockCfg_SIMO images; the images are blank placeholders (Resources/Blank.png).
namespace Userinterface
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IconsFormDataBlockCfg_SIMO {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal IconsFormDataBlockCfg_SIMO() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Userinterface.IconsFormDataBlockCfg_SIMO", typeof(IconsFormDataBlockCfg_SIMO).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Exit_Full_Screen {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Exit_Full_Screen", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Full_Screen {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Full_Screen", resourceCulture))); }
        }
    }
}
