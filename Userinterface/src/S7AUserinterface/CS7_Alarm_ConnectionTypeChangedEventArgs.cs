using S7AClassLibrary;
using System;

namespace S7AUserinterface
{
  /// <summary>
  /// Own or user defined types of arguments for event.
  /// </summary>
  public class CS7_Alarm_ConnectionTypeChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Set only by the constructor and exposed read-only, so every receiver of one event sees the
    /// same channel handle.
    /// </summary>
    private int channelHandle;

    private EConnTypeTCPNum_t connType;

    /// <summary>
    /// Constructs arguments for this event.
    /// </summary>
    /// <param name="handle">Channel handle.</param>
    /// <param name="connType">TCP connection type with sub-type.</param>
    public CS7_Alarm_ConnectionTypeChangedEventArgs(int handle, EConnTypeTCPNum_t connType)
    {
      channelHandle = handle;
      this.connType = connType;
    }

    /// <summary>
    /// For event signalling.
    /// </summary>
    public bool Handled
    {
      // Starts false and is writable by any receiver; later receivers can read it to see whether
      // an earlier one already dealt with the change.
      get;
      set;
    }

    /// <summary>
    /// Channel handle.
    /// </summary>
    public int ChannelHandle
    {
      get
      {
        return channelHandle;
      }
    }

    /// <summary>
    /// TCP connection type with sub-type.
    /// </summary>
    public EConnTypeTCPNum_t ConnectionType
    {
      get
      {
        return connType;
      }
    }
  }
}
