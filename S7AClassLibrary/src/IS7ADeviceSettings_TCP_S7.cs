/*
 * Declares the settings contract for an S7 device reached over TCP, with a primary connection and
 * a backup connection. Most settings appear in more than one form. Some pair a string with a
 * numeric value, such as PrimaryPort and PrimaryPortNum. Others come as a number enum, a flag enum
 * and a string, as with PLC type, subnet type and connection type. The two dictionaries link the
 * PLC type number and name forms to the flag form. The Category("Configuration") attribute groups
 * members for component-model tools such as a property grid, but the flag forms and some
 * connection-type members carry no category.
 */
using BriraVan;
using System.ComponentModel;
using S7AClassLibrary;

namespace S7AClassLibrary
{
	public interface IS7ADeviceSettings_TCP_S7
	{
		CICSDrvDevice DeviceObject { get; }

		/// <summary>
		/// This table pairs the PLC type number enum with the flag enum, linking PrimaryPLCTypeNum
		/// to PrimaryPLCTypeFlag.
		/// </summary>
		CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t,
			CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> PlcType_Num2FlagDictionary { get; }

		/// <summary>
		/// It shares the flag enum with the table above, so the flag is the common link between
		/// PrimaryPLCType, PrimaryPLCTypeFlag and PrimaryPLCTypeNum.
		/// </summary>
		CBidirectionalDictionary<string, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> PlcType_Name2FlagDictionary
		{
			get;
		}

		/// <summary>
		/// This uses the top-level EConnTypeTCPNum_t, with PG to ROUTED as 0 to 4. That is a
		/// different type from the nested EConnTypeTCPRoutedNum_t used by PrimaryConnTypeNum and
		/// BackupConnTypeNum.
		/// </summary>
		EConnTypeTCPNum_t ChannelConnTypeNum { get; }
		bool SupportsUnsolicited { get; }

		#region Configuration

		[System.ComponentModel.Category("Configuration")]
		string PrimaryIPAddr { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimarySrcIPAddr { get; set; }

		/// <summary>
		/// Port, rack, slot and resource ID each have a string form and an int form. The subnet ID
		/// number is uint, and the time-sync and redundancy values are short.
		/// </summary>
		[System.ComponentModel.Category("Configuration")]
		string PrimaryPort { get; set; }

		[System.ComponentModel.Category("Configuration")]
		int PrimaryPortNum { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimaryRack { get; set; }

		[System.ComponentModel.Category("Configuration")]
		int PrimaryRackNum { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimarySlot { get; set; }

		[System.ComponentModel.Category("Configuration")]
		int PrimarySlotNum { get; set; }

		[System.ComponentModel.Category("Configuration")]
		CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t PrimaryPLCTypeNum { get; set; }

		CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t PrimaryPLCTypeFlag { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimaryPLCType { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimaryResID { get; set; }

		[System.ComponentModel.Category("Configuration")]
		int PrimaryResIDNum { get; set; }

		[System.ComponentModel.Category("Configuration")]
		uint PrimarySubnetIDNum { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimarySubnetID { get; set; }

		/// <summary>
		/// Subnet type follows the same number, flag and string triple as PLC type, using the
		/// nested routed-subnet enums.
		/// </summary>
		[System.ComponentModel.Category("Configuration")]
		CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t PrimarySubnetTypeNum { get; set; }

		CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t PrimarySubnetTypeFlag { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimarySubnetType { get; set; }

		[System.ComponentModel.Category("Configuration")]
		int PrimarySubnetRack { get; set; }

		[System.ComponentModel.Category("Configuration")]
		int PrimarySubnetSlot { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimaryStation { get; set; }

		[System.ComponentModel.Category("Configuration")]
		string PrimarySubnetIPAddr { get; set; }

		/// <summary>
		/// Connection type uses the routed enums, and none of its three primary forms carries the
		/// Configuration category.
		/// </summary>
		CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t PrimaryConnTypeNum { get; set; }
		CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t PrimaryConnTypeFlag { get; set; }

		string PrimaryConnType { get; set; }

		[System.ComponentModel.Category("Configuration")]
		short ReadUnsolicitedNum { get; set; }

		[System.ComponentModel.Category("Configuration")]
		short TimeSyncNum { get; set; }

		/// <summary>
		/// Time-sync start has both a string and a short form, while TimeSyncInterval exists only
		/// as short.
		/// </summary>
		[System.ComponentModel.Category("Configuration")]
		string TimeSyncStart { get; set; }

		[System.ComponentModel.Category("Configuration")]
		short TimeSyncStartNum { get; set; }

		[System.ComponentModel.Category("Configuration")]
		short TimeSyncInterval { get; set; }

        /// <summary>
        /// Backup settings repeat the primary names and types with a Backup prefix, but there are
        /// no backup PLC type members.
        /// </summary>
        [System.ComponentModel.Category("Configuration")]
        string BackupIPAddr { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupSrcIPAddr { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupPort { get; set; }

        [System.ComponentModel.Category("Configuration")]
        int BackupPortNum { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupRack { get; set; }

        [System.ComponentModel.Category("Configuration")]
        int BackupRackNum { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupSlot { get; set; }

        [System.ComponentModel.Category("Configuration")]
        int BackupSlotNum { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupResID { get; set; }

        [System.ComponentModel.Category("Configuration")]
        int BackupResIDNum { get; set; }

        [System.ComponentModel.Category("Configuration")]
        uint BackupSubnetIDNum { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupSubnetID { get; set; }

        /// <summary>
        /// The backup subnet type number and flag carry no category, whereas PrimarySubnetTypeNum
        /// does.
        /// </summary>
        CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t BackupSubnetTypeNum { get; set; }

        CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t BackupSubnetTypeFlag { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupSubnetType { get; set; }

        [System.ComponentModel.Category("Configuration")]
        int BackupSubnetRack { get; set; }

        [System.ComponentModel.Category("Configuration")]
        int BackupSubnetSlot { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupStation { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupSubnetIPAddr { get; set; }

        CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t BackupConnTypeNum { get; set; }
        CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t BackupConnTypeFlag { get; set; }

        [System.ComponentModel.Category("Configuration")]
        string BackupConnType { get; set; }

		/// <summary>
		/// These redundancy options are short values rather than bool, and the contract does not
		/// limit them to 0 and 1.
		/// </summary>
		[System.ComponentModel.Category("Configuration")]
		short H_Series { get; set; }

		[System.ComponentModel.Category("Configuration")]
		short H_SeriesASB { get; set; }

		[System.ComponentModel.Category("Configuration")]
		short AutoSwitchBack { get; set; }

        /// <summary>
        /// The redundancy status address is a plain string with no numeric companion.
        /// </summary>
        [System.ComponentModel.Category("Configuration")]
        string RHSeriesRedStatusAddress { get; set; }
        #endregion
    }
}
