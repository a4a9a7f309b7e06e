namespace S7AUserinterface.DeviceForms {
    partial class CS7AUserControlDevStat_S7_TCP {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlDevStat_S7_TCP));
            this.txtStatUnsolicited = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatUnsolicited = new Telerik.WinControls.UI.RadLabel();
            this.txtStatFragmentsDemanded = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatFragmentsDemanded = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDeviceInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatSwitchedDueToCommError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDeviceInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnectionError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorConnectionError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatFragmentsDemanded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragmentsDemanded)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStatErrors
            // 
            resources.ApplyResources(this.txtStatErrors, "txtStatErrors");
            // 
            // txtStatRetries
            // 
            resources.ApplyResources(this.txtStatRetries, "txtStatRetries");
            // 
            // txtStatTimeouts
            // 
            resources.ApplyResources(this.txtStatTimeouts, "txtStatTimeouts");
            // 
            // lblStatErrors
            // 
            resources.ApplyResources(this.lblStatErrors, "lblStatErrors");
            // 
            // lblStatRetries
            // 
            resources.ApplyResources(this.lblStatRetries, "lblStatRetries");
            // 
            // lblStatTimeouts
            // 
            resources.ApplyResources(this.lblStatTimeouts, "lblStatTimeouts");
            // 
            // txtStatConnStateNum
            // 
            resources.ApplyResources(this.txtStatConnStateNum, "txtStatConnStateNum");
            // 
            // txtStatConnStateText
            // 
            resources.ApplyResources(this.txtStatConnStateText, "txtStatConnStateText");
            // 
            // txtStatConnStateClass
            // 
            resources.ApplyResources(this.txtStatConnStateClass, "txtStatConnStateClass");
            // 
            // lblStatConnStateNum
            // 
            resources.ApplyResources(this.lblStatConnStateNum, "lblStatConnStateNum");
            // 
            // lblStatConnStateClass
            // 
            resources.ApplyResources(this.lblStatConnStateClass, "lblStatConnStateClass");
            // 
            // lblStatConnStateText
            // 
            resources.ApplyResources(this.lblStatConnStateText, "lblStatConnStateText");
            // 
            // lblStatConnectionError
            // 
            resources.ApplyResources(this.lblStatConnectionError, "lblStatConnectionError");
            // 
            // separatorConnectionError
            // 
            resources.ApplyResources(this.separatorConnectionError, "separatorConnectionError");
            // 
            // separatorStatVertLeft
            // 
            resources.ApplyResources(this.separatorStatVertLeft, "separatorStatVertLeft");
            // 
            // txtStatUnsolicited
            // 
            resources.ApplyResources(this.txtStatUnsolicited, "txtStatUnsolicited");
            this.txtStatUnsolicited.Name = "txtStatUnsolicited";
            this.txtStatUnsolicited.ReadOnly = true;
            // 
            // lblStatUnsolicited
            // 
            resources.ApplyResources(this.lblStatUnsolicited, "lblStatUnsolicited");
            this.lblStatUnsolicited.Name = "lblStatUnsolicited";
            // 
            // txtStatFragmentsDemanded
            // 
            resources.ApplyResources(this.txtStatFragmentsDemanded, "txtStatFragmentCount");
            this.txtStatFragmentsDemanded.Name = "txtStatFragmentCount";
            this.txtStatFragmentsDemanded.ReadOnly = true;
            // 
            // lblStatFragmentsDemanded
            // 
            resources.ApplyResources(this.lblStatFragmentsDemanded, "lblStatFragmentCount");
            this.lblStatFragmentsDemanded.Name = "lblStatFragmentCount";
            // 
            // CS7AUserControlDevStat_S7_TCP
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtStatFragmentsDemanded);
            this.Controls.Add(this.lblStatFragmentsDemanded);
            this.Controls.Add(this.txtStatUnsolicited);
            this.Controls.Add(this.lblStatUnsolicited);
            this.Name = "CS7AUserControlDevStat_S7_TCP";
            this.Controls.SetChildIndex(this.separatorConnectionError, 0);
            this.Controls.SetChildIndex(this.lblStatConnectionError, 0);
            this.Controls.SetChildIndex(this.separatorStatVertLeft, 0);
            this.Controls.SetChildIndex(this.lblStatTimeouts, 0);
            this.Controls.SetChildIndex(this.lblStatRetries, 0);
            this.Controls.SetChildIndex(this.lblStatErrors, 0);
            this.Controls.SetChildIndex(this.txtStatTimeouts, 0);
            this.Controls.SetChildIndex(this.txtStatRetries, 0);
            this.Controls.SetChildIndex(this.txtStatErrors, 0);
            this.Controls.SetChildIndex(this.lblStatNoOfBlocks, 0);
            this.Controls.SetChildIndex(this.lblStatDeviceInUse, 0);
            this.Controls.SetChildIndex(this.lblStatPendWriteReqCur, 0);
            this.Controls.SetChildIndex(this.txtStatPendWriteReqMax, 0);
            this.Controls.SetChildIndex(this.lblStatPendWriteReqMax, 0);
            this.Controls.SetChildIndex(this.cbStatSwitchedDueToCommError, 0);
            this.Controls.SetChildIndex(this.lblStatConnStateText, 0);
            this.Controls.SetChildIndex(this.lblStatConnStateClass, 0);
            this.Controls.SetChildIndex(this.lblStatConnStateNum, 0);
            this.Controls.SetChildIndex(this.txtStatConnStateClass, 0);
            this.Controls.SetChildIndex(this.txtStatDeviceInUse, 0);
            this.Controls.SetChildIndex(this.txtStatPendWriteReqCur, 0);
            this.Controls.SetChildIndex(this.txtStatConnStateText, 0);
            this.Controls.SetChildIndex(this.txtStatConnStateNum, 0);
            this.Controls.SetChildIndex(this.txtStatNoOfBlocks, 0);
            this.Controls.SetChildIndex(this.lblStatUnsolicited, 0);
            this.Controls.SetChildIndex(this.txtStatUnsolicited, 0);
            this.Controls.SetChildIndex(this.lblStatFragmentsDemanded, 0);
            this.Controls.SetChildIndex(this.txtStatFragmentsDemanded, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDeviceInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatSwitchedDueToCommError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDeviceInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnectionError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorConnectionError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatFragmentsDemanded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragmentsDemanded)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // UNSOLICITED
        private Telerik.WinControls.UI.RadTextBox txtStatUnsolicited;
        private Telerik.WinControls.UI.RadLabel lblStatUnsolicited;
        // FRAGMENTS
        private Telerik.WinControls.UI.RadTextBox txtStatFragmentsDemanded;
        private Telerik.WinControls.UI.RadLabel lblStatFragmentsDemanded;
    }
}
