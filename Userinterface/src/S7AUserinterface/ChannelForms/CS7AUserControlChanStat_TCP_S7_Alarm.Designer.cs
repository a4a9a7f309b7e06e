namespace S7AUserinterface.ChannelForms
{
    partial class CS7AUserControlChanStat_TCP_S7_Alarm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlChanStat_TCP_S7_Alarm));
            this.lblStatNoOfAlarms = new Telerik.WinControls.UI.RadLabel();
            this.txtStatNoOfAlarms = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatAlarmsReceived = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatAlarmsReceived = new Telerik.WinControls.UI.RadLabel();
            this.lblStatAlarmQueueLoadCurr = new Telerik.WinControls.UI.RadLabel();
            this.txtStatAlarmQueueLoadMax = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatAlarmQueueLoadMax = new Telerik.WinControls.UI.RadLabel();
            this.txtStatAlarmQueueLoadCurr = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnEstablished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnEstablished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmsReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmsReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadCurr)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStatConnEstablished
            // 
            resources.ApplyResources(this.txtStatConnEstablished, "txtStatConnEstablished");
            // 
            // txtStatNoOfBlocks
            // 
            resources.ApplyResources(this.txtStatNoOfBlocks, "txtStatNoOfBlocks");
            // 
            // lblStatNoOfDevices
            // 
            resources.ApplyResources(this.lblStatNoOfDevices, "lblStatNoOfDevices");
            // 
            // txtStatNoOfDevices
            // 
            resources.ApplyResources(this.txtStatNoOfDevices, "txtStatNoOfDevices");
            // 
            // lblStatConnEstablished
            // 
            resources.ApplyResources(this.lblStatConnEstablished, "lblStatConnEstablished");
            // 
            // lblStatNoOfBlocks
            // 
            resources.ApplyResources(this.lblStatNoOfBlocks, "lblStatNoOfBlocks");
            // 
            // separator4
            // 
            resources.ApplyResources(this.separator4, "separator4");
            // 
            // separator5
            // 
            resources.ApplyResources(this.separator5, "separator5");
            // 
            // lblStatNoOfAlarms
            // 
            resources.ApplyResources(this.lblStatNoOfAlarms, "lblStatNoOfAlarms");
            this.lblStatNoOfAlarms.Name = "lblStatNoOfAlarms";
            // 
            // txtStatNoOfAlarms
            // 
            resources.ApplyResources(this.txtStatNoOfAlarms, "txtStatNoOfAlarms");
            this.txtStatNoOfAlarms.Name = "txtStatNoOfAlarms";
            this.txtStatNoOfAlarms.ReadOnly = true;
            // 
            // txtStatAlarmsReceived
            // 
            resources.ApplyResources(this.txtStatAlarmsReceived, "txtStatAlarmsReceived");
            this.txtStatAlarmsReceived.Name = "txtStatAlarmsReceived";
            this.txtStatAlarmsReceived.ReadOnly = true;
            // 
            // lblStatAlarmsReceived
            // 
            resources.ApplyResources(this.lblStatAlarmsReceived, "lblStatAlarmsReceived");
            this.lblStatAlarmsReceived.Name = "lblStatAlarmsReceived";
            // 
            // lblStatAlarmQueueLoadCurr
            // 
            resources.ApplyResources(this.lblStatAlarmQueueLoadCurr, "lblStatAlarmQueueLoadCurr");
            this.lblStatAlarmQueueLoadCurr.Name = "lblStatAlarmQueueLoadCurr";
            // 
            // txtStatAlarmQueueLoadMax
            // 
            resources.ApplyResources(this.txtStatAlarmQueueLoadMax, "txtStatAlarmQueueLoadMax");
            this.txtStatAlarmQueueLoadMax.Name = "txtStatAlarmQueueLoadMax";
            this.txtStatAlarmQueueLoadMax.ReadOnly = true;
            // 
            // lblStatAlarmQueueLoadMax
            // 
            resources.ApplyResources(this.lblStatAlarmQueueLoadMax, "lblStatAlarmQueueLoadMax");
            this.lblStatAlarmQueueLoadMax.Name = "lblStatAlarmQueueLoadMax";
            // 
            // txtStatAlarmQueueLoadCurr
            // 
            resources.ApplyResources(this.txtStatAlarmQueueLoadCurr, "txtStatAlarmQueueLoadCurr");
            this.txtStatAlarmQueueLoadCurr.Name = "txtStatAlarmQueueLoadCurr";
            this.txtStatAlarmQueueLoadCurr.ReadOnly = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStatAlarmQueueLoadCurr);
            this.Controls.Add(this.txtStatAlarmQueueLoadMax);
            this.Controls.Add(this.lblStatAlarmQueueLoadMax);
            this.Controls.Add(this.txtStatAlarmQueueLoadCurr);
            this.Controls.Add(this.txtStatAlarmsReceived);
            this.Controls.Add(this.txtStatNoOfAlarms);
            this.Controls.Add(this.lblStatAlarmsReceived);
            this.Controls.Add(this.lblStatNoOfAlarms);
            this.Name = "CS7AUserControlChanStat_TCP_S7_Alarm";
            this.Controls.SetChildIndex(this.separator4, 0);
            this.Controls.SetChildIndex(this.lblStatNoOfBlocks, 0);
            this.Controls.SetChildIndex(this.lblStatConnEstablished, 0);
            this.Controls.SetChildIndex(this.txtStatNoOfDevices, 0);
            this.Controls.SetChildIndex(this.lblStatNoOfDevices, 0);
            this.Controls.SetChildIndex(this.txtStatNoOfBlocks, 0);
            this.Controls.SetChildIndex(this.txtStatConnEstablished, 0);
            this.Controls.SetChildIndex(this.separator5, 0);
            this.Controls.SetChildIndex(this.lblStatNoOfAlarms, 0);
            this.Controls.SetChildIndex(this.lblStatAlarmsReceived, 0);
            this.Controls.SetChildIndex(this.txtStatNoOfAlarms, 0);
            this.Controls.SetChildIndex(this.txtStatAlarmsReceived, 0);
            this.Controls.SetChildIndex(this.txtStatAlarmQueueLoadCurr, 0);
            this.Controls.SetChildIndex(this.lblStatAlarmQueueLoadMax, 0);
            this.Controls.SetChildIndex(this.txtStatAlarmQueueLoadMax, 0);
            this.Controls.SetChildIndex(this.lblStatAlarmQueueLoadCurr, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnEstablished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnEstablished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmsReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmsReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadCurr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Telerik.WinControls.UI.RadLabel lblStatNoOfAlarms;
        private Telerik.WinControls.UI.RadLabel lblStatAlarmsReceived;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfAlarms;
        private Telerik.WinControls.UI.RadTextBox txtStatAlarmsReceived;
        private Telerik.WinControls.UI.RadLabel lblStatAlarmQueueLoadCurr;
        private Telerik.WinControls.UI.RadTextBox txtStatAlarmQueueLoadMax;
        private Telerik.WinControls.UI.RadLabel lblStatAlarmQueueLoadMax;
        private Telerik.WinControls.UI.RadTextBox txtStatAlarmQueueLoadCurr;
    }
}
