/*
 * Shows S7 TCP device statistics by extending the shared physical-device statistics panel with two
 * read-only fields: unsolicited count and fragments demanded. The base class handles the common
 * fields; the overrides here call the base first, then add help topics for the new controls or
 * fill them from the driver's statistics object.
 */
using BriraVan;

using S7AClassLibrary;

using System.Collections.Generic;
using System.Windows.Forms;

using EvraBex;

using ICSUserinterface.DeviceForms;

namespace S7AUserinterface.DeviceForms
{
    public partial class CS7AUserControlDevStat_S7_TCP : CUserControlDevStat_Phys
    {
        #region Constructors
        public CS7AUserControlDevStat_S7_TCP()
            : base()
        {
            InitializeComponent();
        }
        #endregion // Constructors

        #region Public specific

        public override void AddHelpControls(string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);
            // The topic is "Device_Statistics_" plus the postfix; each text box and its label
            // share one help key, so both open the same topic.
            CHelpHandler.AddHelpControls("Device_Statistics_" + topicPostfix,
                new Dictionary<Control, string>
                    {
                        { txtStatUnsolicited, "S7_UNSOL" },
                        { lblStatUnsolicited, "S7_UNSOL" },
                        { txtStatFragmentsDemanded, "FRAGMENTS" },
                        { lblStatFragmentsDemanded, "FRAGMENTS" },
                    });
        }

        /// <summary>
        /// processes the ICS drv object that the thread provided
        /// </summary>
        /// <param name="icsDrvObject">the stati object from driver</param>
        /// <param name="requestType">the kind of online request</param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject,
            ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            base.ProcessStatisticsObject(icsDrvObject, requestType);
            // Only instantaneous-statistics requests refresh these two fields; other request types
            // leave the last shown values in place.
            if (requestType == ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.eInstantaneousStati)
            {
                // The driver object must be a CS7ADevice_TCP_S7, since a failed 'as' cast gives
                // null and the member access then throws.
                txtStatUnsolicited.Text = (icsDrvObject as CS7ADevice_TCP_S7).UnsolCount.ToString();
                txtStatFragmentsDemanded.Text = (icsDrvObject as CS7ADevice_TCP_S7).FragmentsDemanded.ToString();
            }
        }
        #endregion // Public specific

        #region Protected parts
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Protected parts
    }
}
