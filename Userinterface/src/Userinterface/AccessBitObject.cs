/*
 * Pairs a byte with its index and a label flag, and raises PropertyChanged with the property's
 * name whenever ByteIndex or AccessByte is set so bound listeners can refresh.
 */
using System;
using System.ComponentModel;

namespace Userinterface
{
  public class AccessBitObject : INotifyPropertyChanged
  {
    private int byteIndex;
    private byte accessByte;
    private Boolean isLabled;

    public AccessBitObject(int _byteIndex, byte _accessByte)
    {
      byteIndex = _byteIndex;
      accessByte = _accessByte;
      isLabled = false;
    }

    public int ByteIndex
    {
      get { return byteIndex; }
      set
      {
        byteIndex = value;
        OnPropertyChanged("ByteIndex");
      }
    }

    public byte AccessByte
    {
      get { return accessByte; }
      set
      {
        accessByte = value;
        OnPropertyChanged("AccessByte");
      }
    }

    /// <summary>
    /// Setting this flag raises no PropertyChanged event, so listeners are not told when it
    /// changes.
    /// </summary>
    public Boolean IsLabled
    {
      get { return isLabled; }
      set { isLabled = value; }
    }

    public event PropertyChangedEventHandler PropertyChanged;
   
    protected virtual void OnPropertyChanged(string propertyName)
    {
      // Skips raising the event when no handler is subscribed.
      if (PropertyChanged != null) 
      PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
