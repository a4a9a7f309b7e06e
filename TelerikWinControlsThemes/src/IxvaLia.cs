/*
 * Registers this theme with ThemeRepository when constructed, then loads its style resource from
 * this assembly on the first Load call, reloading on every call in design mode.
 */
using System.Reflection;
using System.Resources;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;


namespace Telerik.WinControls.Themes
{
    [System.ComponentModel.ToolboxItem(true)]
    public class IxvaLia : RadThemeComponentBase
    {
        /// <summary>
        /// Static, so it is shared across instances: outside design mode, only the first Load of
        /// any instance reads the resource.
        /// </summary>
        static bool loaded;

        public IxvaLia()
        {
            ThemeRepository.RegisterTheme(this);
        }

        /// <summary>
        /// Load all resources for this theme
        /// </summary>
        public override void Load()
        {
            // Design mode skips the flag so the designer always reloads.
            if (!loaded || this.IsDesignMode)
            {
                loaded = true;

                Assembly asm = typeof(IxvaLia).Assembly;
                this.LoadResource(asm, @"Telerik.WinControls.Themes.IxvaLia.tssp");
            }
        }

        public override string ThemeName
        {
            get
            {
                return "IxvaLia";
            }
        }
    }
}
