namespace JalveRia
{
    /// <summary>
    /// Codes ending in Exc report exceptions and those ending in Failed report failure results; the
    /// Eda_ prefix marks the database access call.
    /// </summary>
    public enum EServerStatusCode
    {
        OK = 0x0,
        /// <summary>
        /// Each operation has its own hundred, with steps of ten for each outcome.
        /// </summary>
        RegisterClientExc = 100, // 0x00000064
        DeregisterClientExc = 200, // 0x000000C8
        Eda_SetOneAsciiExc = 310, // 0x00000136
        Eda_SetOneAsciiFailed = 320, // 0x00000140
        GetOneAsciiExc = 400, // 0x00000190
        Eda_GetOneAsciiExc = 410, // 0x0000019A
        Eda_GetOneAsciiFailed = 420, // 0x000001A4
        DeleteBlockExc = 500, // 0x000001F4
        Eda_DeleteBlockExc = 510, // 0x000001FE
        Eda_DeleteBlockFailed = 520, // 0x00000208
        AddBlockExc = 600, // 0x00000258
        Eda_AddBlockExc = 610, // 0x00000262
        Eda_AddBlockFailed = 620, // 0x0000026C
        InvalidBlkType_AddBlockFailed = 630, // 0x00000276
        TypeToIndexExc = 700, // 0x000002BC
        Eda_TypeToIndexExc = 710, // 0x000002C6
        /// <summary>
        /// FixIsRunning and the node-name codes share the 800 block and run 800-840.
        /// </summary>
        FixIsRunningExc = 800, // 0x00000320
        Eda_FixIsRunningExc = 810, // 0x0000032A
        GetFixNodeNameExc = 820, // 0x00000334
        Eda_GetMyNameExc = 830, // 0x0000033E
        Eda_GetMyNameFailed = 840, // 0x00000348
    }
}
