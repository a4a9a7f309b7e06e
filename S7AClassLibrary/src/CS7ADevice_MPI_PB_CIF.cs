/*
 * Holds the connection settings for one device: a primary and a backup station, rack and slot,
 * each kept as an unchecked string. The settings are exposed as configuration properties that OPC
 * UA groups into PrimarySettings and BackupSettings. Reading the device's data block list is
 * handed to the channel's driver.
 */
using BriraVan;
using System.ComponentModel;

namespace S7AClassLibrary
{
	public class CS7ADevice_MPI_PB_CIF : CICSDrvDevicePhys

	{

		/// <summary>
		/// The three backup fields mirror the three primary ones.
		/// </summary>
		string primaryStation;

		string primaryRack;

		string primarySlot;

		string backupStation;

		string backupRack;

		string backupSlot;

        #region Uabstrakte und virtuelle Eigenschaften

        [Category("Internal")]
		public override bool HasBackupParams
		{
			get
			{
				// Returns a constant true for every instance, so the backup values are always
				// reported as present.
				return true;
			}
		}
		#endregion

		#region Konstruktoren, Destruktoren

		/// <summary>
		/// Adds no setup of its own, so all six settings stay null until assigned.
		/// </summary>
		public CS7ADevice_MPI_PB_CIF(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
		{

		}
		#endregion					

		#region Eigenschaften

		[Category("Configuration")]
		[COpcUaAttribute("PrimarySettings", UaDisplayName = "MpiPpAddress", IsVariable = false)]
		public string PrimaryStation
		{
			get
			{
				return primaryStation;
			}
			set
			{
				primaryStation = value;
			}
		}

		[Category("Configuration")]
		[COpcUaAttribute("PrimarySettings", UaDisplayName = "Rack", IsVariable = false)]
		public string PrimaryRack
		{
			get
			{
				return primaryRack;
			}
			set
			{
				primaryRack = value;
			}
		}

		[Category("Configuration")]
		[COpcUaAttribute("PrimarySettings", UaDisplayName = "Slot", IsVariable = false)]
		public string PrimarySlot
		{
			get
			{
				return primarySlot;
			}
			set
			{
				primarySlot = value;
			}
		}

		[Category("Configuration")]
		[COpcUaAttribute("BackupSettings", UaDisplayName = "MpiPbAddress", IsVariable = false)]
		public string BackupStation
		{
			get
			{
				return backupStation;
			}
			set
			{
				backupStation = value;
			}
		}

		[Category("Configuration")]
		[COpcUaAttribute("BackupSettings", UaDisplayName = "Rack", IsVariable = false)]
		public string BackupRack
		{
			get
			{
				return backupRack;
			}
			set
			{
				backupRack = value;
			}
		}

		[Category("Configuration")]
		[COpcUaAttribute("BackupSettings", UaDisplayName = "Slot", IsVariable = false)]
		public string BackupSlot
		{
			get
			{
				return backupSlot;
			}
			set
			{
				backupSlot = value;
			}
		}
		#endregion

		#region Abstrakte und virtuelle Methoden
		public override bool GetDataBlockList()
		{
			// The channel's driver object must be a CS7ADrv. Otherwise the as cast yields null and
			// the call throws.
			return (channel.DrvObject as CS7ADrv).GetDataBlockListOfDevice(this);
		}
		#endregion



	}
}
