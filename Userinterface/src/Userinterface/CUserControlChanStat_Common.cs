/*
 * Builds a read-only channel statistics panel from Telerik labels and text boxes at fixed
 * positions. It also registers their help topics and fills the boxes from a channel object when
 * statistics arrive. The constructor creates and adds the controls. AddHelpControls maps each
 * row's label and box to a help key under a topic built from the caller's postfix.
 * ProcessStatisticsObject writes the three counts only for ReadStatistics requests, and both
 * methods are virtual so derived panels can override them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BriraVan;
using EvraBex;
using Telerik.WinControls.UI;

namespace Userinterface
{
    /// <summary>
    /// Base of the channel statistics panels that a channel form hosts in its statistics box
    /// (CS7AUserControlChanStat_TCP_S7_Alarm): the channel's devices, data blocks and established
    /// connections; the derived panel adds the counters of its way of communication below them.
    /// </summary>
    public class CUserControlChanStat_Common : UserControl
    {
        protected RadLabel lblStatNoOfDevices;
        protected RadTextBox txtStatNoOfDevices;
        protected RadLabel lblStatNoOfBlocks;
        protected RadTextBox txtStatNoOfBlocks;
        protected RadSeparator separator4;
        protected RadLabel lblStatConnEstablished;
        protected RadTextBox txtStatConnEstablished;
        protected RadSeparator separator5;

        public CUserControlChanStat_Common()
        {
            // Rows lie at y = 8, 34 and 68, and the separators at 60 and 94 are 4 pixels high, so
            // a row added below the second separator needs y of 98 or more to clear it.
            lblStatNoOfDevices = Label("lblStatNoOfDevices", "No. of Devices:", 8);
            txtStatNoOfDevices = Field("txtStatNoOfDevices", 8);
            lblStatNoOfBlocks = Label("lblStatNoOfBlocks", "No. of Data Blocks:", 34);
            txtStatNoOfBlocks = Field("txtStatNoOfBlocks", 34);
            separator4 = new RadSeparator { Name = "separator4", Location = new Point(10, 60), Size = new Size(300, 4) };
            lblStatConnEstablished = Label("lblStatConnEstablished", "Connections established:", 68);
            txtStatConnEstablished = Field("txtStatConnEstablished", 68);
            separator5 = new RadSeparator { Name = "separator5", Location = new Point(10, 94), Size = new Size(300, 4) };
            Controls.AddRange(new Control[] { lblStatNoOfDevices, txtStatNoOfDevices, lblStatNoOfBlocks, txtStatNoOfBlocks, separator4,
                lblStatConnEstablished, txtStatConnEstablished, separator5 });
        }

        /// <summary>
        /// Adds 2 to y so the label text sits level with the 20-pixel box of its row; for example,
        /// the row at 34 puts the label at 36 and its box at 34.
        /// </summary>
        private RadLabel Label(string name, string text, int y) { return new RadLabel { Name = name, Text = text, Location = new Point(10, y + 2), AutoSize = true }; }
        /// <summary>
        /// Boxes are ReadOnly because they only show values that ProcessStatisticsObject writes.
        /// </summary>
        private RadTextBox Field(string name, int y) { return new RadTextBox { Name = name, ReadOnly = true, Location = new Point(200, y), Size = new Size(100, 20) }; }

        public virtual void AddHelpControls(string topicPostfix)
        {
            // A row's label and box share one key, so both lead to the same help entry; the
            // postfix "TCP" would give the topic "Channel_Statistics_TCP".
            CHelpHandler.AddHelpControls("Channel_Statistics_" + topicPostfix, new Dictionary<Control, string> {
                { txtStatNoOfDevices, "NUMBER_DEVICES" }, { lblStatNoOfDevices, "NUMBER_DEVICES" },
                { txtStatNoOfBlocks, "NUMBER_BLOCKS" }, { lblStatNoOfBlocks, "NUMBER_BLOCKS" },
                { txtStatConnEstablished, "CONNECTIONS_ESTABLISHED" }, { lblStatConnEstablished, "CONNECTIONS_ESTABLISHED" } });
        }

        public virtual void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Any other request type leaves the boxes unchanged.
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                // The direct cast throws InvalidCastException if a ReadStatistics object is not a
                // CICSDrvChannel.
                CICSDrvChannel channel = (CICSDrvChannel)icsDrvObject;
                txtStatNoOfDevices.Text = channel.DeviceCount.ToString();
                txtStatNoOfBlocks.Text = channel.DataBlockCount.ToString();
                txtStatConnEstablished.Text = channel.ConnEstablished.ToString();
            }
        }
    }
}
