/*
 * Holds one symbol grid row's settings (signal condition, hardware option and its parameters,
 * engineering-unit range, deadband mode, handle) and reports edits to bound views. Setters that
 * notify route through OnPropertyChanged, which clears DummyEntry and raises PropertyChanged
 * unless suppression is on. The static lookup lists are shared by every item, and
 * HardwareOptionList must be assigned before DeadbandAbs is set.
 */
using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Userinterface
{
	public partial class CSymbolGridItemBase : INotifyPropertyChanged
	{
		protected CSigCondEntry signalCond = null;
		/// <summary>
		/// Kept in step with signalCond by the SignalCond setter: the entry's id, or 0 when no
		/// entry is set.
		/// </summary>
		protected uint signalCondId = 0;
		protected CHwoEntry hardwareOption = null;
		/// <summary>
		/// While true, OnPropertyChanged still clears DummyEntry but raises no event.
		/// </summary>
		protected bool suppressCallOfPropertyChanged = false;
		protected uint handle = 0;
		/// <summary>
		/// float limits widened to double, so the default range is the single-precision extremes
		/// rather than double's.
		/// </summary>
		protected double eguMin = float.MinValue;
		protected double eguMax = float.MaxValue;
		protected double hwoParam1 = 0;
		protected double hwoParam2 = 0;
		protected bool deadbandAbs = false;
		protected string hwoString = string.Empty;
		protected CFormMain parent = null;
		protected CS7ADrv driver = null;

		public event PropertyChangedEventHandler PropertyChanged;

		public static List<CSigCondEntry> SignalCondList { get; set; } = null;

		public static List<CHwoEntry> HardwareOptionList { get; set; } = null;

		public bool DummyEntry { get; set; } = false;

		public uint Handle
		{
			get
			{
				return handle;
			}

			set
			{
				handle = value;
			}
		}

		public CSigCondEntry SignalCond
		{
			get
			{
				return signalCond;
			}
			set
			{
				// Assigning the entry already held raises no notification.
				if (signalCond != value)
				{
					signalCond = value;
					if (value != null)
						signalCondId = signalCond.SigCondId;
					else
						signalCondId = 0;
					OnPropertyChanged("SignalCond");
				}
			}
		}

		public string SignalCondName
		{
			get
			{
				// Yields an empty string when no signal condition is set.
				return signalCond != null ? signalCond.SigCondName : string.Empty;
			}
			set
			{
			}
		}

		public double EGUMin
		{
			get
			{
				return eguMin;
			}
			set
			{
				eguMin = value; OnPropertyChanged("EGUMin");
			}
		}

		public double EGUMax
		{
			get
			{
				return eguMax;
			}
			set
			{
				eguMax = value; OnPropertyChanged("EGUMax");
			}
		}

		public CHwoEntry HardwareOption
		{
			get
			{
				return hardwareOption;
			}
			set
			{
				if (hardwareOption != value)
				{
					hardwareOption = value;
					OnPropertyChanged("HardwareOption");
				}
			}
		}

		public string HardwareOptionName
		{
			get
			{
				return hardwareOption != null ? hardwareOption.HwoName : string.Empty;
			}
			set
			{
			}
		}

		/// <summary>
		/// This setter and HwoParam2's raise no PropertyChanged.
		/// </summary>
		public double HwoParam1
		{
			get
			{
				return hwoParam1;
			}
			set
			{
				hwoParam1 = value;
			}
		}

		public double HwoParam2
		{
			get
			{
				return hwoParam2;
			}
			set
			{
				hwoParam2 = value;
			}
		}

		public bool DeadbandAbs
		{
			get
			{
				return deadbandAbs;
			}
			set
			{
				deadbandAbs = value;
				// True selects the option with id 128 and false the one with id 129; List.Find
				// yields null when none matches. The field is written directly, so only
				// DeadbandAbs is announced, not HardwareOption.
				if (value)
					hardwareOption = HardwareOptionList.Find(X => X.HwoId == 128);
				else
					hardwareOption = HardwareOptionList.Find(X => X.HwoId == 129);
				OnPropertyChanged("DeadbandAbs");
			}
		}

		public string HwoString
		{
			get
			{
				return hwoString;
			}
			set
			{
				hwoString = value;
				OnPropertyChanged("HwoString");
			}
		}

		public bool SuppressCallOfPropertyChanged
		{
			set
			{
				suppressCallOfPropertyChanged = value;
			}
		}

		public CSymbolGridItemBase(CS7ADrv driver, CFormMain parent)
		{
			this.driver = driver;
			this.parent = parent;
		}

		/// <summary>
		/// Leaves driver and parent null.
		/// </summary>
		protected CSymbolGridItemBase()
		{
		}

		public virtual CSymbolGridItemBase Clone()
		{
			// Fields are set directly in the initializer, so building the copy raises no
			// PropertyChanged.
			return new CSymbolGridItemBase(driver, parent)
			{
				signalCond = this.signalCond,
				signalCondId = this.signalCondId,
				hardwareOption = this.hardwareOption,
				suppressCallOfPropertyChanged = this.suppressCallOfPropertyChanged,
				handle = this.handle,
				eguMin = this.eguMin,
				eguMax = this.eguMax,
				hwoParam1 = this.hwoParam1,
				hwoParam2 = this.hwoParam2,
				deadbandAbs = this.deadbandAbs,
			};
		}

		public virtual string GetPropertyErrorMsg(CS7ASymbolBase symbol)
		{
			// The base always returns null.
			return null;
		}

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Any notified change marks the row as a real entry, even while events are suppressed.
			DummyEntry = false;
			if (!suppressCallOfPropertyChanged)
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
