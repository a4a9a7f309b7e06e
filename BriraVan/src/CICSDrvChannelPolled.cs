/*
 * Per-channel communication and performance statistics for polled channels, each a plain field
 * behind a get/set property with no checks or locking. The values are filled in by callers; this
 * class neither counts nor derives anything. The attributes file every property under the
 * Statistics category and most of them under an OPC UA group with a display name. Most carry
 * CResetable, while CurrReqBytes and PendingWritesCurr, which hold current levels rather than
 * totals or peaks, do not.
 */
namespace BriraVan
{
  public abstract class CICSDrvChannelPolled : CICSDrvChannel
  {
    /// <summary>
    /// Exposed to OPC UA as RW_Requests, and paired with MsgReceiveCount (RW_Responses).
    /// </summary>
    private int msgTransmitCount;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("CommunicationTotals", UaDisplayName = "RW_Requests")]
    [CResetable]
    public int MsgTransmitCount
    {
      get { return msgTransmitCount; }
      set { msgTransmitCount = value; }
    }

    private int msgReceiveCount;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("CommunicationTotals", UaDisplayName = "RW_Responses")]
    [CResetable]
    public int MsgReceiveCount
    {
      get { return msgReceiveCount; }
      set { msgReceiveCount = value; }
    }

    private int unsolCount;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("CommunicationTotals", UaDisplayName = "Unsolicited")]
    [CResetable]
    public int UnsolCount
    {
      get { return unsolCount; }
      set { unsolCount = value; }
    }

    private int msgTimeoutCount;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("CommunicationTotals", UaDisplayName = "Timeouts")]
    [CResetable]
    public int MsgTimeoutCount
    {
      get { return msgTimeoutCount; }
      set { msgTimeoutCount = value; }
    }

    private int msgRetryCount;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("CommunicationTotals", UaDisplayName = "Retries")]
    [CResetable]
    public int MsgRetryCount
    {
      get { return msgRetryCount; }
      set { msgRetryCount = value; }
    }

    private int msgErrorCount;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("CommunicationTotals", UaDisplayName = "Errors")]
    [CResetable]
    public int MsgErrorCount
    {
      get { return msgErrorCount; }
      set { msgErrorCount = value; }
    }

    private int pollOverrunCount;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("Performance", UaDisplayName = "Overruns", IsOptional = true)]
    [CResetable]
    public int PollOverrunCount
    {
      get { return pollOverrunCount; }
      set { pollOverrunCount = value; }
    }

    /// <summary>
    /// Unlike its neighbours, this counter has no COpcUaAttribute, only the Statistics category and
    /// CResetable.
    /// </summary>
    private int readCountMax;

    [System.ComponentModel.Category("Statistics")]
    [CResetable]
    public int ReadCountMax
    {
      get { return readCountMax; }
      set { readCountMax = value; }
    }

    private int bytesPerSecond;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("Performance", UaDisplayName = "BytesPerSecond", IsOptional = true)]
    [CResetable]
    public int BytesPerSecond
    {
      get { return bytesPerSecond; }
      set { bytesPerSecond = value; }
    }

    /// <summary>
    /// The only float here, so the rate can be fractional, for example 0.5 telegrams per second;
    /// BytesPerSecond is a whole int.
    /// </summary>
    private float telesPerSecond;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("Performance", UaDisplayName = "TelegramsPerSecond", IsOptional = true)]
    [CResetable]
    public float TelesPerSecond
    {
      get { return telesPerSecond; }
      set { telesPerSecond = value; }
    }

    /// <summary>
    /// Not marked CResetable, unlike the totals above.
    /// </summary>
    private int currReqBytes;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("Performance", UaDisplayName = "DemandedBytes", IsOptional = true)]
    public int CurrReqBytes
    {
      get { return currReqBytes; }
      set { currReqBytes = value; }
    }

    /// <summary>
    /// Not marked CResetable; PendingWritesMax is its resettable peak counterpart.
    /// </summary>
    private int pendingWritesCurr;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("WriteQueue", UaDisplayName = "PendingWriteRequests")]
    public int PendingWritesCurr
    {
      get { return pendingWritesCurr; }
      set { pendingWritesCurr = value; }
    }

    /// <summary>
    /// Setting PendingWritesCurr does not update this value, so whoever writes the current count
    /// must also raise the maximum (for example, current 7 over max 5 means setting max to 7).
    /// </summary>
    private int pendingWritesMax;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("WriteQueue", UaDisplayName = "PendingWriteRequestsHighest")]
    [CResetable]
    public int PendingWritesMax
    {
      get { return pendingWritesMax; }
      set { pendingWritesMax = value; }
    }

    #region CTor
    /// <summary>
    /// Constructor
    /// </summary>
    public CICSDrvChannelPolled(CICSDrv drvObject, int channelHandle)
      : base(drvObject, channelHandle)
    { }
    #endregion
  }
}
