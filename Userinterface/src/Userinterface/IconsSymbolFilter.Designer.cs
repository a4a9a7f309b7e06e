// Resource class for the IconsSymbolFilter images; the images are blank placeholders (Resources/Blank.png).
namespace Userinterface
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IconsSymbolFilter {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal IconsSymbolFilter() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Userinterface.IconsSymbolFilter", typeof(IconsSymbolFilter).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap OK {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OK", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Warning {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Warning", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap filter {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("filter", resourceCulture))); }
        }
    }
}
