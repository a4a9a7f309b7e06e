/*
 * Holds the settings of a physical channel that works through an MPI/DP board: basic S7 connection
 * settings, advanced bus timing settings, and the enums that type them. Each property reads and
 * writes its own private field with no checks or conversion, so a value comes back exactly as it
 * was set. Static dictionaries pair every enum value with a display name in both directions for
 * the PropertyGrid, and BoardMPICifName reads one of them. GetDeviceList leaves device listing to
 * the owning S7 driver and passes this channel to it.
 */
using BriraVan;
using S7AClassLibrary.Properties;
using System.Collections.Generic;
using System.ComponentModel;


namespace S7AClassLibrary
{
    public class CS7AChannel_MPI_PB_CIF : BriraVan.CICSDrvChannelPhys
    {
        #region Public प्रॉपर्टीज, Enums 

        #region Basic S7 parameters

        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "ConnectTimeout")]
        public int TmoMPICif
        {
            get { return tmoMPICif; }
            set { tmoMPICif = value; }
        }

        [Category("Configuration")]
        public EConnTypeMPICifNum_t ConnTypeMPICifNum
        {
            get { return connTypeMPICifNum; }
            set { connTypeMPICifNum = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "ConnectionType")]
        public string ConnTypeMPICif
        {
            get { return connTypeMPICif; }
            set { connTypeMPICif = value; }
        }


        [Category("Configuration")]
        public EBoardMPICif_t BoardMPICif
        {
            get { return boardMPICif; }
            set { boardMPICif = value; }
        }


        [COpcUaAttribute("Root", UaDisplayName = "Board", DrvPropName = "BoardMPICif")]
        public string BoardMPICifName
        {
            get
            {
                // TryGetValue leaves s null when the key is missing, so the getter returns null
                // rather than throwing. All eight named board values are in the table, so this
                // happens only for a number cast to the enum that names no board.
                string s;
                BoardEnum2NameDictionary.TryGetValue(boardMPICif, out s);

                return s;
            }
        }

        [Category("Configuration")]
        public int OwnAddrMPICif
        {
            get { return ownAddrMPICif; }
            set { ownAddrMPICif = value; }
        }

        [Category("Configuration")]
        public int OnlyMstMPICif
        {
            get { return onlyMstMPICif; }
            set { onlyMstMPICif = value; }
        }

        [Category("Configuration")]
        public EMPIBaudMPICif_t MPIBaudMPICif
        {
            get { return mPIBaudMPICif; }
            set { mPIBaudMPICif = value; }
        }


        [Category("Configuration")]
        public EHSAMPICif_t HSAMPICif
        {
            get { return hSAMPICif; }
            set { hSAMPICif = value; }
        }

        #endregion Basic S7 parameters


        #region Advanced CIF parameters

        [Category("Configuration")]
        public EProfileMPICifNum_t ProfileMPICifNum
        {
            get { return profileMPICifNum; }
            set { profileMPICifNum = value; }
        }

        [Category("Configuration")]
        public int MPICifSlotTime
        {
            get { return mPICifSlotTime; }
            set { mPICifSlotTime = value; }
        }

        [Category("Configuration")]
        public int MPICifStatDlyMin
        {
            get { return mPICifStatDlyMin; }
            set { mPICifStatDlyMin = value; }
        }

        [Category("Configuration")]
        public int MPICifStatDlyMax
        {
            get { return mPICifStatDlyMax; }
            set { mPICifStatDlyMax = value; }
        }

        [Category("Configuration")]
        public int MPICifQuietTime
        {
            get { return mPICifQuietTime; }
            set { mPICifQuietTime = value; }
        }

        [Category("Configuration")]
        public int MPICifSetupTime
        {
            get { return mPICifSetupTime; }
            set { mPICifSetupTime = value; }
        }

        [Category("Configuration")]
        public int MPICifTRTime
        {
            get { return mPICifTRTime; }
            set { mPICifTRTime = value; }
        }

        [Category("Configuration")]
        public int MPICifGap
        {
            get { return mPICifGap; }
            set { mPICifGap = value; }
        }

        [Category("Configuration")]
        public int MPICifRetries
        {
            get { return mPICifRetries; }
            set { mPICifRetries = value; }
        }


        #endregion Advanced CIF parameters


        #region Enums
        /// <summary>
        /// The phys. Board type enumerator 
        /// </summary>
        public enum EBoardMPICif_t : int { CIF0 = 0, CIF1, CIF2, CIF3, CIFX0, CIFX1, CIFX2, CIFX3 }


        /// <summary>
        /// The Connection type enumerator
        /// </summary>
        public enum EConnTypeMPICifNum_t : int { PG = 0, OP, OT }


        /// <summary>
        /// The MPI/DP baudrates enumerator
        /// </summary>
        public enum EMPIBaudMPICif_t : int
        {
            BAUD_9600 = 9600,
            BAUD_19200 = 19200,
            BAUD_93700 = 93700,
            BAUD_187500 = 187500,
            BAUD_500000 = 500000,
            BAUD_1500000 = 1500000,
            BAUD_3000000 = 3000000,
            BAUD_6000000 = 6000000,
            BAUD_12000000 = 12000000
        }


        /// <summary> HSA v3 software states about usage: "if value > 31 then it must be set 126"
        /// </summary>
        public enum EHSAMPICif_t : int { HSA_15 = 15, HSA_31 = 31, HSA_63 = 63, HSA_126 = 126 }


        /// <summary>
        /// See COP_e_profile enum in the COPCIF2.h, for the devices conmpatible with different profiles
        /// </summary>
        public enum EProfileMPICifNum_t : int { MPI, DP, FMS = 3, User, PPI = 5 }



        /////////////////// Dictionaries for proper enum values visualization in the PropertyGrid 


        /// <summary>
        /// The phys. Board types visualization names
        /// </summary>
        public static readonly Dictionary<string, EBoardMPICif_t> BoardName2EnumDictionary = new Dictionary<string, EBoardMPICif_t>()
        {
        { "CIF 0", EBoardMPICif_t.CIF0 }, { "CIF 1", EBoardMPICif_t.CIF1 },
        { "CIF 2", EBoardMPICif_t.CIF2 }, { "CIF 3", EBoardMPICif_t.CIF3 },
        { "cifX 0", EBoardMPICif_t.CIFX0 }, { "cifX 1", EBoardMPICif_t.CIFX1 },
        { "cifX 2", EBoardMPICif_t.CIFX2 }, { "cifX 3", EBoardMPICif_t.CIFX3 }
        };

        public static readonly Dictionary<EBoardMPICif_t, string> BoardEnum2NameDictionary = new Dictionary<EBoardMPICif_t, string>()
        {
        { EBoardMPICif_t.CIF0, "CIF 0" }, { EBoardMPICif_t.CIF1, "CIF 1" },
        { EBoardMPICif_t.CIF2, "CIF 2" }, { EBoardMPICif_t.CIF3, "CIF 3" },
        { EBoardMPICif_t.CIFX0, "cifX 0" }, { EBoardMPICif_t.CIFX1, "cifX 1" },
        { EBoardMPICif_t.CIFX2, "cifX 2" }, { EBoardMPICif_t.CIFX3, "cifX 3" }
        };


        /// <summary>
        /// The MPI/DP baudrates visualization names
        /// </summary>
        public static readonly Dictionary<string, EMPIBaudMPICif_t> BaudrateName2EnumDictionary = new Dictionary<string, EMPIBaudMPICif_t>()
        {
        { Strings.MPIBaudMPICif_BAUD_9600, EMPIBaudMPICif_t.BAUD_9600 }, { Strings.MPIBaudMPICif_BAUD_19200, EMPIBaudMPICif_t.BAUD_19200 },
        { Strings.MPIBaudMPICif_BAUD_93700, EMPIBaudMPICif_t.BAUD_93700 }, { Strings.MPIBaudMPICif_BAUD_187500, EMPIBaudMPICif_t.BAUD_187500 },
        { Strings.MPIBaudMPICif_BAUD_500000, EMPIBaudMPICif_t.BAUD_500000 }, { Strings.MPIBaudMPICif_BAUD_1500000, EMPIBaudMPICif_t.BAUD_1500000 },
        { Strings.MPIBaudMPICif_BAUD_3000000, EMPIBaudMPICif_t.BAUD_3000000 }, { Strings.MPIBaudMPICif_BAUD_6000000, EMPIBaudMPICif_t.BAUD_6000000 },
        { Strings.MPIBaudMPICif_BAUD_12000000, EMPIBaudMPICif_t.BAUD_12000000 }
        };

        public static readonly Dictionary<EMPIBaudMPICif_t, string> BaudrateEnum2NameDictionary = new Dictionary<EMPIBaudMPICif_t, string>()
        {
        { EMPIBaudMPICif_t.BAUD_9600, Strings.MPIBaudMPICif_BAUD_9600 }, { EMPIBaudMPICif_t.BAUD_19200, Strings.MPIBaudMPICif_BAUD_19200 },
        { EMPIBaudMPICif_t.BAUD_93700, Strings.MPIBaudMPICif_BAUD_93700 }, { EMPIBaudMPICif_t.BAUD_187500, Strings.MPIBaudMPICif_BAUD_187500 },
        { EMPIBaudMPICif_t.BAUD_500000, Strings.MPIBaudMPICif_BAUD_500000 }, { EMPIBaudMPICif_t.BAUD_1500000, Strings.MPIBaudMPICif_BAUD_1500000 },
        { EMPIBaudMPICif_t.BAUD_3000000, Strings.MPIBaudMPICif_BAUD_3000000 }, { EMPIBaudMPICif_t.BAUD_6000000, Strings.MPIBaudMPICif_BAUD_6000000 },
        { EMPIBaudMPICif_t.BAUD_12000000, Strings.MPIBaudMPICif_BAUD_12000000 }
        };

        /// <summary>
        /// The MPI/DP HSA visualization names
        /// </summary>
        public static readonly Dictionary<string, EHSAMPICif_t> HSAName2EnumDictionary = new Dictionary<string, EHSAMPICif_t>()
        {
        { "15", EHSAMPICif_t.HSA_15 }, { "31", EHSAMPICif_t.HSA_31 },
        { "63", EHSAMPICif_t.HSA_63 }, { "126", EHSAMPICif_t.HSA_126 }
        };

        public static readonly Dictionary<EHSAMPICif_t, string> HSAEnum2NameDictionary = new Dictionary<EHSAMPICif_t, string>()
        {
        { EHSAMPICif_t.HSA_15, "15" }, { EHSAMPICif_t.HSA_31, "31" },
        { EHSAMPICif_t.HSA_63, "63" }, { EHSAMPICif_t.HSA_126, "126" }
        };

        /// <summary>
        /// The Connection type visualization names
        /// </summary>
        public static readonly Dictionary<string, EConnTypeMPICifNum_t> ConnTypeName2EnumDictionary = new Dictionary<string, EConnTypeMPICifNum_t>()
        {
        { Strings.ConnTypeTCPNum_PG, EConnTypeMPICifNum_t.PG   },
        { Strings.ConnTypeTCPNum_OP, EConnTypeMPICifNum_t.OP   },
        { Strings.ConnTypeMPICifNum_OT, EConnTypeMPICifNum_t.OT  }
        };

        public static readonly Dictionary<EConnTypeMPICifNum_t, string> ConnTypeEnum2NameDictionary = new Dictionary<EConnTypeMPICifNum_t, string>()
        {
        { EConnTypeMPICifNum_t.PG, Strings.ConnTypeTCPNum_PG   },
        { EConnTypeMPICifNum_t.OP, Strings.ConnTypeTCPNum_OP   },
        { EConnTypeMPICifNum_t.OT, Strings.ConnTypeMPICifNum_OT  }
        };


        /// <summary>
        /// The profiles visualization names
        /// </summary>
        public static readonly Dictionary<string, EProfileMPICifNum_t> ProfileName2EnumDictionary = new Dictionary<string, EProfileMPICifNum_t>()
        {
        { "MPI", EProfileMPICifNum_t.MPI   },
        { "PPI", EProfileMPICifNum_t.PPI   },
        { "DP", EProfileMPICifNum_t.DP    },
        { "FMS", EProfileMPICifNum_t.FMS   },
        { Strings.ProfileMPICifNum_User, EProfileMPICifNum_t.User  }
        };

        public static readonly Dictionary<EProfileMPICifNum_t, string> ProfileEnum2NameDictionary = new Dictionary<EProfileMPICifNum_t, string>()
        {
        { EProfileMPICifNum_t.MPI, "MPI"   },
        { EProfileMPICifNum_t.PPI, "PPI"   },
        { EProfileMPICifNum_t.DP, "DP"    },
        { EProfileMPICifNum_t.FMS, "FMS"   },
        { EProfileMPICifNum_t.User, Strings.ProfileMPICifNum_User  }
        };

        #endregion Enums

        #endregion Public प्रॉपर्टीज, Enums 


        #region Events

        public override bool GetDeviceList()
        {
            // Passes this channel to the driver, and the driver's result becomes the return value.
            // The as-cast gives null when the stored driver is not a CS7ADrv.
            return (drv as CS7ADrv).GetDeviceListOfChannel(this);
        }

        #endregion Events


        #region Constructors

        /// <summary>
        /// Create a new CS7AChannel_MPI_PB_CIF and add it to communication driver object.
        /// </summary>
        /// <param name="drvObject">communication driver object, in which the new channel is to be added. </param>
        /// <param name="channelHandle">the Handle param for the pre-created channel</param>
        public CS7AChannel_MPI_PB_CIF(CS7ADrv drvObject, int channelHandle) : base(drvObject, channelHandle) { }

        #endregion Constructors


        #region Protected & private

        #region Basic S7 parameters

        /// <summary>
        /// Backs TmoMPICif. The remaining private fields below each back the public property of the
        /// same name in the same way.
        /// </summary>
        private int tmoMPICif;


        private EConnTypeMPICifNum_t connTypeMPICifNum;

        /// <summary>
        /// The text form of the connection type. It starts null until something sets it.
        /// </summary>
        private string connTypeMPICif;


        /// <summary>
        /// Defaults to 0, which is CIF0, until something sets it.
        /// </summary>
        private EBoardMPICif_t boardMPICif;


        private int ownAddrMPICif;


        private int onlyMstMPICif;


        /// <summary>
        /// Defaults to 0, which matches no named baud rate, until something sets it.
        /// BaudrateEnum2NameDictionary has no entry for 0.
        /// </summary>
        private EMPIBaudMPICif_t mPIBaudMPICif;


        /// <summary>
        /// Defaults to 0, which matches no named HSA value, until something sets it.
        /// HSAEnum2NameDictionary has no entry for 0.
        /// </summary>
        private EHSAMPICif_t hSAMPICif;

        #endregion Basic S7 parameters


        #region Advanced CIF parameters

        /// <summary>
        /// Defaults to 0, which is MPI, until something sets it.
        /// </summary>
        private EProfileMPICifNum_t profileMPICifNum;


        /// <summary>
        /// This field and the timing fields below start at 0 and hold whatever the setters store,
        /// with no range check.
        /// </summary>
        private int mPICifSlotTime;


        private int mPICifStatDlyMin;


        private int mPICifStatDlyMax;


        private int mPICifQuietTime;


        private int mPICifSetupTime;


        private int mPICifTRTime;


        private int mPICifGap;


        private int mPICifRetries;

        #endregion Advanced CIF parameters


        #endregion Protected & private        
    }
}
