/*
 * Holds alarm configuration on top of the S7 TCP/IP device type: PLC type, Step7 program names,
 * timestamp source and offset, and an alarm log flag. PLC type and timestamp source are each
 * stored twice, as a plain enum value and as a flag value. Paired setters keep each pair in step
 * by looking up the partner in the static bidirectional dictionaries. The timestamp source can
 * also be read and written by name; the name setter goes through the flag setter, so both fields
 * follow.
 */
using System;
using System.CodeDom;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;

namespace S7AClassLibrary
{
    public class CS7ADevice_Alarm : CS7ADevice_S7_TCP_IP
    {
        /// <summary>
        /// NONE (0) is what an unset primaryPLCTypeFlag holds, and ALL equals the single S7_300_400
        /// bit 0x02.
        /// </summary>
        [Flags]
        public enum EPrimaryPLCTypeFlags_t
        {
            NONE        = 0x00,     // No PLC type selected

            S7_300_400  = 0x02,     // S7 300/400
            
            ALL = S7_300_400
        }

        /// <summary>
        /// S7_300_400 is 64, so a zero-initialised primaryPLCTypeNum names no member until one of
        /// the PLC type setters assigns it.
        /// </summary>
        public enum EPrimaryPLCTypeNum_t
        {
            S7_300_400  = 64,       // S7 300/400
        }

        /// <summary>
        /// PC is the zero value, so a default-initialised timestampSourceFlag means PC timestamps;
        /// PLC is bit 0x1.
        /// </summary>
        [Flags]
        public enum ETimestampSourceFlags_t
        {
            PC  = 0x0,          // Timestamps are created from PC system time
            PLC = 0x1           // Timestamps are created from values read out of DB
        }

        /// <summary>
        /// PC and PLC are 0 and 1 here, the same integers as the flag values, but conversion
        /// between the two types is done through TimestampSource_Num2FlagDictionary.
        /// </summary>
        public enum ETimestampSourceNum_t
        {
            PC,                 // Timestamps are created from PC system time
            PLC                 // Timestamps are created from values read out of DB
        }

        // PLC type
        public static readonly CBidirectionalDictionary<EPrimaryPLCTypeNum_t, EPrimaryPLCTypeFlags_t> PLCType_Num2FlagDictionary = new CBidirectionalDictionary <EPrimaryPLCTypeNum_t, EPrimaryPLCTypeFlags_t>
        {

            { EPrimaryPLCTypeNum_t.S7_300_400,   EPrimaryPLCTypeFlags_t.S7_300_400}
        };

        // PLC type
        public static readonly CBidirectionalDictionary<string, EPrimaryPLCTypeFlags_t> PlcType_Name2FlagDictionary = new CBidirectionalDictionary<string, EPrimaryPLCTypeFlags_t>
        {
			
			{ "S7 300/400", EPrimaryPLCTypeFlags_t.S7_300_400}
        };

        // Timestamp source
        public static readonly CBidirectionalDictionary<ETimestampSourceNum_t, ETimestampSourceFlags_t> TimestampSource_Num2FlagDictionary = new CBidirectionalDictionary<ETimestampSourceNum_t, ETimestampSourceFlags_t>
        {
            {ETimestampSourceNum_t.PC, ETimestampSourceFlags_t.PC },
            { ETimestampSourceNum_t.PLC, ETimestampSourceFlags_t.PLC }
        };

        // Timestamp source
        public static readonly CBidirectionalDictionary<string, ETimestampSourceFlags_t> TimestampSource_Name2FlagDictionary = new CBidirectionalDictionary<string, ETimestampSourceFlags_t>
        {
            {"PC",  ETimestampSourceFlags_t.PC },
            {"PLC", ETimestampSourceFlags_t.PLC }
        };

        /// <summary>
        /// Each num/flag field pair below stays consistent only when written through its property
        /// setters; assigning one field directly leaves its partner stale.
        /// </summary>
        EPrimaryPLCTypeNum_t primaryPLCTypeNum;
        EPrimaryPLCTypeFlags_t primaryPLCTypeFlag;
        /// <summary>
        /// Free-text PLC type name; no code here links it to primaryPLCTypeNum or
        /// primaryPLCTypeFlag.
        /// </summary>
        string primaryPLCType;
        short logAlarms;
        string step7PlcProgName;
        /// <summary>
        /// Backing array for TCPS7AlarmStep7ProgList; null until that setter receives a non-null
        /// array.
        /// </summary>
        string[] step7PlcProgNameList;
        ETimestampSourceNum_t timestampSourceNum;
        ETimestampSourceFlags_t timestampSourceFlag;
        int timestampOffset;

        public CS7ADevice_Alarm(int deviceHandle, CS7AChannel channel) : base(deviceHandle, channel)
        { }

        /// <summary>
        /// Of this class's nine fields, only the Step7 program name is copied here; the rest start
        /// at their defaults, e.g. timestamp source PC and offset 0.
        /// </summary>
        public CS7ADevice_Alarm(CS7ADevice_Alarm device) : base(device)
        {
            step7PlcProgName = device.step7PlcProgName;
        }

        [Category("Internal")]
        public override bool HasBackupParams => true;


        [Category("Configuration")]
        public EPrimaryPLCTypeNum_t PrimaryPLCTypeNum
        {
            get => primaryPLCTypeNum;
            set
            {
                primaryPLCTypeNum = value;


                // Example: setting 64 (S7_300_400) stores flag 0x02. The lookup's bool result is
                // not checked; the flag gets whatever the dictionary writes to its out parameter.
                PLCType_Num2FlagDictionary.TryGetValue(primaryPLCTypeNum, out primaryPLCTypeFlag);
            }
        }

        [Category("Internal")]
        public EPrimaryPLCTypeFlags_t PrimaryPLCTypeFlag
        {
            get => primaryPLCTypeFlag;
            set
            {
                primaryPLCTypeFlag = value;

                // Reverse of the PrimaryPLCTypeNum setter: flag 0x02 yields number 64.
                PLCType_Num2FlagDictionary.TryGetKey(primaryPLCTypeFlag, out primaryPLCTypeNum);
            }
        }


        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "PLCType")]
        public string PrimaryPLCType
        {
            get => primaryPLCType;
            set
            {
                primaryPLCType = value;
            }
        }


        /// Step7 program name for Tag identification
        [Category("Configuration")]
        public string TCPS7AlarmStep7Prog
        {
            get => step7PlcProgName;
            set
            {
                step7PlcProgName = value;
            }
        }


        /// List with Step7 program names from all Dbs of the PLC
        [Category("Configuration")]
        public object[] TCPS7AlarmStep7ProgList
        {
            get
            {
                // Array covariance returns the same string array, not a copy, so storing a
                // non-string element through the result throws ArrayTypeMismatchException.
                object[] ret = step7PlcProgNameList;
                return ret;
            }
            set
            {
                // A null value leaves the existing list untouched instead of clearing it.
                if (value != null)
                {
                    step7PlcProgNameList = new string[value.GetLength(0)];
                    int i = 0;
                    // The foreach casts each element to string, so a non-string element throws
                    // InvalidCastException partway through, after the new array has already been
                    // assigned.
                    foreach (string o in value)
                    {
                        step7PlcProgNameList[i] = Convert.ToString(o);
                        i++;
                    }
                }
            }
        }


        /// Source of alarm timestamps
        [Category("Configuration")]
        public ETimestampSourceNum_t TCPS7AlarmTimestampSrcNum
        {
            get => timestampSourceNum;
            set
            {
                timestampSourceNum = value;

                // Example: PLC (1) stores flag 0x1.
                TimestampSource_Num2FlagDictionary.TryGetValue(timestampSourceNum, out timestampSourceFlag);
            }
        }


        /// Source of alarm timestamps
        [Category("Internal")]
        public ETimestampSourceFlags_t TCPS7AlarmTimestampSrcFlag
        {
            get => timestampSourceFlag;
            set
            {
                timestampSourceFlag = value;

                TimestampSource_Num2FlagDictionary.TryGetKey(timestampSourceFlag, out timestampSourceNum);
            }
        }


        //Source of alarm timestamps as string (for backward compatibility)
        [Category("Internal")]
        [COpcUaAttribute("PrimarySettings.AlarmSettings", UaDisplayName = "TimestampSource", DrvPropName = "TCPS7AlarmTimestampSrcNum")]
        public string TCPS7AlarmTimestampSrc
        {
            get
            {
                string name = String.Empty;

                // The out parameter replaces the String.Empty start value; for flag 0x1 the result
                // is "PLC".
                TimestampSource_Name2FlagDictionary.TryGetKey(timestampSourceFlag, out name);
                return name;
            }
            set
            {
                // Example: "PLC" gives flag 0x1, and the flag setter then sets the numeric source
                // to PLC.
                TimestampSource_Name2FlagDictionary.TryGetValue(value, out ETimestampSourceFlags_t temp);
                TCPS7AlarmTimestampSrcFlag = temp;
            }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings.AlarmSettings", UaDisplayName = "TimestampOffset")]
        public int TCPS7AlarmTimestampOffset
        {
            get => timestampOffset;
            set
            {
                // Stored as given, with no range check.
                timestampOffset = value;
            }
        }


        /// Log alarms flag
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings.AlarmSettings", UaDisplayName = "LogAlarms")]
        public short TCPS7AlarmLog
        {
            get => logAlarms;
            set
            {
                // Any short value is accepted; nothing here limits it to 0 or 1.
                logAlarms = value;
            }
        }
    }
}
