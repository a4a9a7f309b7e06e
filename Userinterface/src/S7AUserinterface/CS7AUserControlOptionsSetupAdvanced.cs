/*
 * A settings page that shows a group of S7 driver options and checks each edit against the driver
 * object. Initialize loads the driver's option and property values and copies them into the
 * editors. It keeps the shared inititalization flag set during that load, so the change handlers
 * ignore those programmatic fills. After that, each handler converts the user's new value to an
 * Int16. If the value differs from the driver's current one, the handler passes it to
 * ValidatePropertyValue with a lambda naming the property. When validation fails, the properties
 * with errors are shown; when it succeeds, the page is marked dirty.
 */
using ICSClassLibrary;
using BriraVan;
using EvraBex;
using ICSUserinterface;
using ICSvar;
using Newtonsoft.Json.Linq;
using S7AClassLibrary;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace S7AUserinterface
{
    public partial class CS7AUserControlOptionsSetupAdvanced : CICSUserControlOptionsSetupAdvanced
    {
        /// <summary>
        /// Builds only the controls; unlike the other constructor, it registers no help links and
        /// applies no toggle-switch localization.
        /// </summary>
        public CS7AUserControlOptionsSetupAdvanced()
        {
            InitializeComponent();
        }

        public CS7AUserControlOptionsSetupAdvanced(IParentInterface parentInterface) : base(parentInterface)
        {
            InitializeComponent();


            // Runs after InitializeComponent so the toggle switch it localizes already exists.
            CGuiUtils.ApplyToggleSwitchLocalization(Controls);


            // Each editor and its label share one help key under "DRIVER_SETUP", so help resolves
            // the same from either control.
            CHelpHandler.AddHelpControls("DRIVER_SETUP", new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>() {
               {spinEditorMiscTIALoadWaitTime, "TIA_SYMBOL_LOAD_WAIT_TIME"},
               {lblTIALoadWaitTime, "TIA_SYMBOL_LOAD_WAIT_TIME"},
               {spinEditorTIAMaxCollectiveSymbols, "MAX_COLLECTIVE_SYMBOLS_RD_REQ"},
               {lblTIAMaxCollectiveSymbols, "MAX_COLLECTIVE_SYMBOLS_RD_REQ"},
               {toggleSwitchTIADBNameIsPartOfIOAddress, "DB_NAME_IO_ADDRESS_PREFIX"},
               {lblTIADBNameIsPartOfIOAddress, "DB_NAME_IO_ADDRESS_PREFIX"},
               {spinEditorMiscUnsolConfDelay, "UNSOL_CONFIRMATION_DELAY"},
               {lblMiscUnsolConfDelay, "UNSOL_CONFIRMATION_DELAY"},
               {dropDownListMiscRedNodeType, "RED_NODE_TYPE"},
               {lblMiscRedNodeType, "RED_NODE_TYPE"},
            });

        }

        public override void Initialize(bool areWeStartedElevated)
        {
            base.Initialize(areWeStartedElevated);
            // Must be set before the editors are filled, or each assignment below would raise its
            // changing handler, which would validate it and mark the page dirty.
            inititalization = true;

            ((CS7ADrv)parentInterface.ICSDrv).GetOptionValues("");
            ((CS7ADrv)parentInterface.ICSDrv).GetPropertyValues("Options");


            // The designer limits this editor to at most 9999; the other two spin editors here
            // allow 60 to 600 and 500 to 10000.
            spinEditorMiscUnsolConfDelay.Value = Convert.ToDecimal(((CS7ADrv)parentInterface.ICSDrv).UnsolConfimationDelay);
            // The stored number is used directly as the list position; the three items carry tags
            // "0", "1" and "2", so a stored 1 selects the second item.
            dropDownListMiscRedNodeType.SelectedIndex = ((CS7ADrv)parentInterface.ICSDrv).RedNodeType;

            spinEditorMiscShMemSize.Value = Convert.ToDecimal(((CS7ADrv)parentInterface.ICSDrv).SharedMemMaxSize);
            spinEditorMiscTIALoadWaitTime.Value = Convert.ToDecimal(((CS7ADrv)parentInterface.ICSDrv).TIASymbolLoadWaitTime);
            spinEditorTIAMaxCollectiveSymbols.Value = Convert.ToDecimal(((CS7ADrv)parentInterface.ICSDrv).TIAMaxCollectiveSymbols);

            // Only a stored 1 turns the switch on; 0 or any other value shows it off.
            toggleSwitchTIADBNameIsPartOfIOAddress.SetToggleState(((CS7ADrv)parentInterface.ICSDrv).TIADBNameIsPartOfIOAddress == 1 ? true : false);

            // Styles the section header label that is stretched on resize.
            ApplyLabelTheme(new RadLabel[] { lblTIA });

            inititalization = false;
        }

        protected override void panelBase_SizeChanged(object sender, EventArgs e)
        {
            base.panelBase_SizeChanged(sender, e);

            // Keeps the header label as wide as the base panel each time the panel is resized.
            lblTIA.Width = pnlBase.Width;

        }

        /// <summary>
        /// Same pattern as the other handlers: an unchanged value skips validation and leaves the
        /// dirty state alone; a failed validation shows errors without calling SetDirty.
        /// </summary>
        private void spinEditorMiscUnsolConfDelay_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                Int16 newSetting = Convert.ToInt16(e.NewValue);

                if ((parentInterface.ICSDrv as CS7ADrv).UnsolConfimationDelay != newSetting)
                {

                    if (!((CICSDrvObjectBase)parentInterface.ICSDrv).ValidatePropertyValue(
                                  true,
                                  () => ((CS7ADrv)((CS7ADrv)parentInterface.ICSDrv as CS7ADrv)).UnsolConfimationDelay,
                                  newSetting))
                    {
                        parentInterface.ShowPropertyErrorMessage(((CICSDrvObjectBase)parentInterface.ICSDrv).PropertiesWithErrors);
                    }
                    else
                    {
                        SetDirty();
                    }
                }
            }
        }

        private void dropDownListMiscRedNodeType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!inititalization)
            {
                // e.Position is the index being moved to, which matches the index-as-value mapping
                // used when loading. For example, choosing the third item yields 2.
                Int16 newSetting = Convert.ToInt16(e.Position);

                if ((parentInterface.ICSDrv as CS7ADrv).RedNodeType != newSetting)
                {

                    if (!((CICSDrvObjectBase)parentInterface.ICSDrv).ValidatePropertyValue(
                                  true,
                                  () => ((CS7ADrv)((CS7ADrv)parentInterface.ICSDrv as CS7ADrv)).RedNodeType,
                                  newSetting))
                    {
                        parentInterface.ShowPropertyErrorMessage(((CICSDrvObjectBase)parentInterface.ICSDrv).PropertiesWithErrors);
                    }
                    else
                    {
                        SetDirty();
                    }
                }
            }
        }

  
        private void spinEditorMiscTIALoadWaitTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The designer range of 60 to 600 fits Int16 without overflow.
                Int16 newSetting = Convert.ToInt16(e.NewValue);

                if ((parentInterface.ICSDrv as CS7ADrv).TIASymbolLoadWaitTime != newSetting)
                {

                    if (!((CICSDrvObjectBase)parentInterface.ICSDrv).ValidatePropertyValue(
                                  true,
                                  () => ((CS7ADrv)((CS7ADrv)parentInterface.ICSDrv as CS7ADrv)).TIASymbolLoadWaitTime,
                                  newSetting))
                    {
                        parentInterface.ShowPropertyErrorMessage(((CICSDrvObjectBase)parentInterface.ICSDrv).PropertiesWithErrors);
                    }
                    else
                    {
                        SetDirty();
                    }
                }
            }
        }

        private void spinEditorTIAMaxCollectiveSymbols_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The editor maximum of 10000 stays below the Int16 limit of 32767, so the
                // conversion cannot overflow within the designer range.
                Int16 newSetting = Convert.ToInt16(e.NewValue);

                if ((parentInterface.ICSDrv as CS7ADrv).TIAMaxCollectiveSymbols != newSetting)
                {

                    if (!((CICSDrvObjectBase)parentInterface.ICSDrv).ValidatePropertyValue(
                                  true,
                                  () => ((CS7ADrv)((CS7ADrv)parentInterface.ICSDrv as CS7ADrv)).TIAMaxCollectiveSymbols,
                                  newSetting))
                    {
                        parentInterface.ShowPropertyErrorMessage(((CICSDrvObjectBase)parentInterface.ICSDrv).PropertiesWithErrors);
                    }
                    else
                    {
                        SetDirty();
                    }
                }
            }
        }

        private void toggleSwitchTIADBNameIsPartOfIOAddress_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // Mirrors the load step: true becomes 1 and false becomes 0, the form in which the
                // driver stores this setting.
                Int16 newSetting = Convert.ToBoolean(e.NewValue) ? (Int16)1 : (Int16)0;

                if ((parentInterface.ICSDrv as CS7ADrv).TIADBNameIsPartOfIOAddress != newSetting)
                {

                    if (!((CICSDrvObjectBase)parentInterface.ICSDrv).ValidatePropertyValue(
                                  true,
                                  () => ((CS7ADrv)((CS7ADrv)parentInterface.ICSDrv as CS7ADrv)).TIADBNameIsPartOfIOAddress,
                                  newSetting))
                    {
                        parentInterface.ShowPropertyErrorMessage(((CICSDrvObjectBase)parentInterface.ICSDrv).PropertiesWithErrors);
                    }
                    else
                    {
                        SetDirty();
                    }
                }
            }
        }
    }
}
