/*
 * Holds one access record, made of a byte index, an access time, a poll mode and a quality word,
 * and raises PropertyChanged whenever one of those four is set, so a bound view can refresh. The
 * label flag and label position live alongside them but are set without any notification.
 */
using System;
using System.ComponentModel;

namespace Userinterface
{
	public class CAccessInfoObject : INotifyPropertyChanged
	{
		#region Label Enum
		/// <summary>
		/// A new object keeps normal, the first value, because the constructor never assigns
		/// labelPos and leaves it at its default.
		/// </summary>
		public enum ELabelPos
		{ 
			normal,
			high,
			low
		}

		#endregion

		#region private fields
		private int byteIndex;
		private byte accessTime;
		private ushort qualityWord;
		private CS7ADataBlockPhys.EPoolMode_t pollMode;
		bool isLabled;
		private ELabelPos labelPos;

		#endregion

		#region Constructor
		public CAccessInfoObject(int _byteIndex, byte _accessTime, CS7ADataBlockPhys.EPoolMode_t _pollMode, UInt16 _qualityWord)
		{
			byteIndex = _byteIndex;
			accessTime = _accessTime;
			pollMode = _pollMode;
			qualityWord = _qualityWord;
			isLabled = false;
		}
		#endregion

		#region Properties
		public int ByteIndex
		{
			get { return byteIndex; }
			set
			{
				byteIndex = value;
				OnPropertyChanged("ByteIndex");
			}
		}

		public byte AccessTime
		{
			get { return accessTime; }
			set
			{
				accessTime = value;
				OnPropertyChanged("AccessTime");
			}
		}

		public CS7ADataBlockPhys.EPoolMode_t PollMode
		{
			get { return pollMode; }
			set
			{
				pollMode = value; 
				OnPropertyChanged("PollMode"); 
			}
		}

		public ushort QualityWord
		{
			get {return qualityWord;}
			set
			{
				qualityWord = value;
				OnPropertyChanged("QualityWord");
			}
		}

		/// <summary>
		/// Setting this raises no PropertyChanged, so a bound view does not see the change by
		/// itself; LabelPos behaves the same.
		/// </summary>
		public bool IsLabled
		{
			get { return isLabled; }
			set { isLabled =  value; }	
		}

		public ELabelPos LabelPos
		{
			get { return labelPos; }
			set { labelPos = value; }
		}
		#endregion

		#region PropertyChanged Handling

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips raising when nothing has subscribed, and the name passed must match
		/// the property's name for a binding to react.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	} // CAccessInfoObject
} // Namespace
