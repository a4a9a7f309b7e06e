using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraVan;
using EvraBex;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    // The logging options page as the main form opens it: its pnlBase hosted in a window, then Initialize.
    public class OptionsSetupLoggingTests : IDisposable
    {
        private class CParent : IParentInterface
        {
            public CS7ADrv Drv = new CS7ADrv();
            public Form Window = new Form();
            public int ErrorsShown;
            public Form OurParentForm => Window;
            public CICSDrv ICSDrv => Drv;
            public CS7ADrv S7ADrv => Drv;
            public DlgDrvPropertyError DrvPropertyError => null;
            public OPCUAClassLibrary.COPCUASrv OpcUASrv => null;
            public void ShowPropertyErrorMessage(List<CICSDrvObjectBase.CICSDrvPropertyError> propertyErrors) { ErrorsShown++; }
            public DlgWriteToLogviewer WriteToLogViewerFromEvraBex => null;
            public DlgReinitPowerToolWhNewConfig Reinit;
            public DlgReinitPowerToolWhNewConfig ReinitPowerToolWhNewConfigExt => Reinit;
            public DlgDeinitPowerToolFromOldConfig DeinitPowerToolFromOldConfigExt => null;
            public DlgDriverProcessKill DriverProcessKillExt => null;
            public DlgDriverServiceStop DriverServiceStopExt => null;
            public DlgDriverServiceStart DriverServiceStartExt => null;
            public DlgDriverRegister DriverRegisterExt => null;
            public DlgOPCUAServiceStop OPCUAServiceStopExt => null;
            public DlgOPCUAServiceStart OPCUAServiceStartExt => null;
            public DlgOPCUAServerReload OPCUAServerReloadExt => null;
        }

        private readonly CParent parent = new CParent();
        private readonly CUserControlOptionsSetupLogging page;

        public OptionsSetupLoggingTests()
        {
            Assert.Equal(0, parent.Drv.Initialize());
            parent.Drv.NewConfigurationOnline();
            page = new CUserControlOptionsSetupLogging(parent);
            parent.Window.Controls.Add(page.pnlBase);
            parent.Window.Show();
            page.Initialize(false);
            Application.DoEvents();
        }

        public void Dispose() { parent.Window.Dispose(); }

        private T Find<T>(string name) where T : Control { return (T)page.pnlBase.Controls.Find(name, true)[0]; }

        // Typed into the editor and confirmed by leaving it, as a user does.
        private void Type(RadSpinEditor editor, string text)
        {
            editor.Focus();
            editor.Text = text;
            Find<RadTextBox>("txtLogFilePath").Focus();
            Application.DoEvents();
        }

        // A typed value goes through the page's ValueChanging handler into the driver; one above the
        // editor's cap (1024, which keeps it in the driver's Int16) is refused and the cap is taken.
        [Fact]
        public void ShownPageTakesTypedValuesIntoTheDriver()
        {
            Assert.True(page.pnlBase.Visible);
            Assert.Equal(19, page.pnlBase.Controls.Count);

            Type(Find<RadSpinEditor>("spinEditorLogFileRingBufferSize"), "7");
            Type(Find<RadSpinEditor>("spinEditorLogUserDataLen"), "5000");

            parent.Drv.LogFileRingBufferSize = 0;
            parent.Drv.LogUserDataLen = 0;
            Assert.True(parent.Drv.GetPropertyValue(() => parent.Drv.LogFileRingBufferSize));
            Assert.True(parent.Drv.GetPropertyValue(() => parent.Drv.LogUserDataLen));
            Assert.Equal(7, parent.Drv.LogFileRingBufferSize);
            Assert.Equal(1024, parent.Drv.LogUserDataLen);
            Assert.Equal(0, parent.ErrorsShown);
        }

        // The hex editor and the check boxes are two views of DebugFlags: each edit reaches the driver and the other view follows.
        [Fact]
        public void DebugFlagsEditorAndCheckBoxesFollowEachOther()
        {
            var flagsEditor = Find<RadSpinEditor>("spinEditorDebugFlags");
            Type(flagsEditor, "20");
            Assert.Equal(CICSDrv.CONST_NIO_DEBUG_READ, parent.Drv.DebugFlags);
            Assert.True(Find<RadCheckBox>("chkNIORead").Checked);
            Assert.False(Find<RadCheckBox>("chkNIOGeneral").Checked);

            Find<RadCheckBox>("chkDrvDevice").Checked = true;
            Assert.Equal(CICSDrv.CONST_NIO_DEBUG_READ | CICSDrv.CONST_DRV_DEBUG_DEVICE, parent.Drv.DebugFlags);
            Assert.Equal(parent.Drv.DebugFlags, (uint)flagsEditor.Value);
        }

        // The restart dialog that Save And Restart opens: when the driver does not come back up, its reconnect step ends as
        // failed once its time is over, so the sequence ends and the close button is enabled again.
        [Fact]
        public void RestartReconnectEndsWhenTheDriverDoesNotComeBack()
        {
            parent.Reinit = () => { };
            using (var form = new FormRestartBackground(parent, FormRestartBackground.ERestartType.DriverRestart))
            {
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                var tasks = (System.Collections.IList)typeof(FormRestartBackground).GetField("tasks", flags).GetValue(form);
                object reconnect = tasks[tasks.Count - 1];                // without the OPC UA server the last step
                parent.Drv.IsConnected = false;
                object ok = null;
                var step = new System.Threading.Thread(() => ok = typeof(FormRestartBackground).GetMethod("DoTaskDrvReconnect", flags).Invoke(form, new[] { reconnect })) { IsBackground = true };
                step.Start();
                bool ended = step.Join(15000);
                parent.Drv.IsConnected = true;
                Assert.True(ended);
                Assert.Equal(false, ok);
            }
        }
    }
}
