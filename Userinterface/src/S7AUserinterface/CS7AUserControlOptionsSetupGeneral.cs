/*
 * Shows one toggle switch for automatic block generation on a general settings page. Initialize
 * loads the toggle from the shared settings object, and the ValueChanging handler writes user
 * changes back and marks the page dirty for the base class's save logic. Initialize has to run
 * after construction for the switch to show the stored value.
 */
using EvraBex;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    public partial class CS7AUserControlOptionsSetupGeneral : CUserControlOptionsGeneral
    {
        private IS7AConfigSharedSettings sharedSettings;

        public CS7AUserControlOptionsSetupGeneral()
        {
            InitializeComponent();
        }

        public CS7AUserControlOptionsSetupGeneral(IParentInterface parentInterface, IS7AConfigSharedSettings settings) : base(parentInterface, settings)
        {
            this.sharedSettings = settings;
            InitializeComponent();
            CGuiUtils.ApplyToggleSwitchLocalization(Controls);

            CHelpHandler.AddHelpControls("General_Setup", new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>() { { toggleSwitchOptioniFixBlockGen, "IFIX_BLOCK_GEN" } });
            CGuiUtils.ApplyToggleSwitchLocalization(Controls);
        }

        public override void Initialize(bool areWeStartedElevated)
        {
            base.Initialize(areWeStartedElevated);
            
            // While this inherited flag is set, the ValueChanging handler ignores events, so
            // loading the stored value does not count as a user edit or mark the page dirty.
            inititalization = true;
            toggleSwitchOptioniFixBlockGen.Value = sharedSettings.TIAiFixAutoBlockGen;
            this.ApplyLabelTheme(lblFixBlockGenOptions);
            inititalization = false;
        }

        protected override void pnlBase_SizeChanged(object sender, System.EventArgs e)
        {
            base.pnlBase_SizeChanged(sender, e);
            // Keeps the header label as wide as the panel after each resize.
            lblFixBlockGenOptions.Width = pnlBase.Width;
        }

        private void toggleSwitchOptioniFixBlockGen_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if(!inititalization)
            {
                bool newValue = System.Convert.ToBoolean(e.NewValue);
                // Only a real change is stored and flagged, so setting the switch to its current
                // value leaves the dirty state as it was.
                if (sharedSettings.TIAiFixAutoBlockGen != newValue)
                {
                    sharedSettings.TIAiFixAutoBlockGen = newValue;
                    SetDirty();
                }
            }
        }
    }
}
