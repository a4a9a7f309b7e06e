/*
 * Client status codes, where zero means success and each other value names one step that went
 * wrong. Values are grouped by operation. The 100s and 200s are backup and restore, the 300s to
 * 500s are block replacement, creation and reading, from 1000 come per-field codes, 3000 covers
 * the gRPC server and 10000 is unhandled exceptions. The hex comments repeat each decimal value.
 * Every value is set explicitly, so reordering members leaves the numbers unchanged.
 */
namespace JalveRia
{
    public enum EClientStatusCode
    {
        OK = 0x0,
        FixNotFound = 5,
        FixNotResponding = 10, // 0x0000000A
        FixNodeNameNotDefined = 20, // 0x00000014
        IODeviceNotDefined = 30, // 0x0000001E
        GroupHandleInitFailed = 40, // 0x00000028
        GrpcServerPortAlreadyInUse = 50, // 0x00000032
        /// <summary>
        /// Backup codes start at 100 and restore codes at 200, with each further step 10 higher.
        /// </summary>
        CreatingBackup_ReadBlockFailed = 100, // 0x00000064
        CreatingBackup_ReadAdditionalFieldsFailed = 110, // 0x0000006E
        RestoringBackup_AddBlockFailed = 200, // 0x000000C8
        RestoringBackup_WriteFieldsFailed = 210, // 0x000000D2
        BackupRestored = 220, // 0x000000DC
        ReplaceBlock_DeleteBlockFailed = 300, // 0x0000012C
        ReplaceBlock_OnScanWriteFieldFailed = 310, // 0x00000136
        CreateBlocks_BlockTypeReadFieldFailed = 400, // 0x00000190
        CreateBlocks_AddBlockFailed = 410, // 0x0000019A
        CreateBlocks_TypeToIndexFailed = 420, // 0x000001A4
        ReadBlock_TypeToIndexFailed = 500, // 0x000001F4
        ReadBlock_BlockTypeReadFieldFailed = 510, // 0x000001FE
        /// <summary>
        /// From 1000 on, each field has its own hundred: the write failure sits at the base and the
        /// read failure 10 above it, e.g. Description is 1200 and 1210.
        /// </summary>
        IOAddress_WriteFieldFailed = 1000, // 0x000003E8
        IOAddress_ReadFieldFailed = 1010, // 0x000003F2
        /// <summary>
        /// The mismatch code 1015 sits between the read code (1010) and the read-back code (1020).
        /// </summary>
        IOAddress_ReadFieldMissmatch = 1015, // 0x000003F7
        IOAddressReadBack_ReadFieldFailed = 1020, // 0x000003FC
        IOAddressReadBack_IOAddressMissmatch = 1030, // 0x00000406
        IODevice_WriteFieldFailed = 1100, // 0x0000044C
        IODevice_ReadFieldFailed = 1110, // 0x00000456
        Description_WriteFieldFailed = 1200, // 0x000004B0
        Description_ReadFieldFailed = 1210, // 0x000004BA
        OnScan_WriteFieldFailed = 1300, // 0x00000514
        OnScan_ReadFieldFailed = 1310, // 0x0000051E
        BlockType_WriteFieldFailed = 1400, // 0x00000578
        EnableOutput_WriteFieldFailed = 1500, // 0x000005DC
        EnableOutput_ReadFieldFailed = 1510, // 0x000005E6
        ScanTime_WriteFieldFailed = 1600, // 0x00000640
        ScanTime_ReadFieldFailed = 1610, // 0x0000064A
        StringLength_WriteFieldFailed = 1700, // 0x000006A4
        StringLength_ReadFieldFailed = 1710, // 0x000006AE
        SignalCond_WriteFieldFailed = 1800, // 0x00000708
        SignalCond_ReadFieldFailed = 1810, // 0x00000712
        HardwareOption_WriteFieldFailed = 1900, // 0x0000076C
        HardwareOption_ReadFieldFailed = 1910, // 0x00000776
        AdditionalFields_WriteFieldFailed = 2000, // 0x000007D0
        AdditionalFields_ReadFieldFailed = 2010, // 0x000007DA
        /// <summary>
        /// The SetOneAscii outcomes use consecutive values 2020 to 2022 rather than steps of 10.
        /// </summary>
        SetOneAsciiError = 2020, // 0x000007E4
        SetOneAsciiInvalidArgument = 2021, // 0x000007E5
        SetOneAsciiExc = 2022, // 0x000007E6
        /// <summary>
        /// The 3000 range covers locating, reaching and starting the gRPC server.
        /// </summary>
        EdaGrpcServerFileNotFoundExc = 3000, // 0x00000BB8
        EdaGrpcServerUnavailable = 3010, // 0x00000BC2
        EdaGrpcServerAccessDenied = 3020, // 0x00000BCC
        EdaGrpcServerStartFailed = 3030, // 0x00000BD6
        UnhandledException = 10000, // 0x00002710
    }
}
