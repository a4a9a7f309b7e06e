/*
 * Holds the current and maximum queue load for one alarm ID and raises PropertyChanged when any of
 * those three values is set through its property. Each object starts unlabeled, and the label flag
 * changes without notification.
 */
using System.ComponentModel;

namespace Userinterface
{
	public class CQueueLoadObject : INotifyPropertyChanged
	{
		#region private fields
		private int alarmID;
		/// <summary>
		/// Both loads are bytes, so each ranges from 0 to 255.
		/// </summary>
		private byte queueLoadCurrent;
		private byte queueLoadMax;
		private bool isLabled;
		#endregion

		#region Properties
		public int AlarmID
		{
			get { return alarmID; }
			set
			{
				alarmID = value;
				OnPropertyChanged("AlarmID");
			}
		}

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

		public bool IsLabled
		{
			get { return isLabled; }
			set { isLabled = value; }
		}

		#endregion

		#region Constructor
		/// <summary>
		/// Assigns the fields directly, so building an object raises no PropertyChanged even if a
		/// listener could exist.
		/// </summary>
		public CQueueLoadObject(int _alarmID, byte _queueLoadCurrent, byte _queueLoadMax)
		{
			alarmID = _alarmID;
			queueLoadCurrent = _queueLoadCurrent;
			queueLoadMax = _queueLoadMax;
			isLabled = false;
		}
		#endregion

		#region PropertyChanged Handling

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
