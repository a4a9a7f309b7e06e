/*
 * Pairs an alarm ID with current and maximum queue load bytes and a label flag, and raises
 * PropertyChanged with the property's name when AlarmID or either load value is set.
 */
using System;
using System.ComponentModel;

namespace Userinterface
{
  public class QueueLoadObject : INotifyPropertyChanged
  {
    private int alarmID;
    private byte queueLoadCurrent;
    private byte queueLoadMax;
    private Boolean isLabled;

    /// <summary>
    /// New objects start unlabeled, and the constructor assigns fields directly, so it raises no
    /// change events.
    /// </summary>
    public QueueLoadObject(int _alarmID, byte _queueLoadCurrent, byte _queueLoadMax)
    {
      alarmID = _alarmID;
      queueLoadCurrent = _queueLoadCurrent;
      queueLoadMax = _queueLoadMax;
      isLabled = false;
    }

    public int AlarmID
    {
      get { return alarmID; }
      set
      {
        alarmID = value;
        OnPropertyChanged("AlarmID");
      }
    }

    /// <summary>
    /// Any byte from 0 to 255 is accepted, and neither this setter nor QueueLoadMax compares
    /// current against max.
    /// </summary>
    public byte QueueLoadCurrent
    {
      get { return queueLoadCurrent; }
      set
      {
        queueLoadCurrent = value;
        OnPropertyChanged("QueueLoadCurrent");
      }
    }

    public byte QueueLoadMax
    {
      get { return queueLoadMax; }
      set
      {
        queueLoadMax = value;
        OnPropertyChanged("QueueLoadMax");
      }
    }

    /// <summary>
    /// Unlike the other setters, this one notifies no listeners.
    /// </summary>
    public Boolean IsLabled
    {
      get { return isLabled; }
      set { isLabled = value; }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
