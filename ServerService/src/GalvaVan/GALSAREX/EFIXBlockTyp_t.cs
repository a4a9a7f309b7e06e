namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Fixblock type of a process value as registered with the driver's exception queue
    /// (values as documented at CS7ADrvProcessDataAddressInfo.FixBlockType).
    /// </summary>
    public enum EFIXBlockTyp_t
    {
        CBIU_PV_FIXBLOCK = 0,
        CIO_PV_FIXBLOCK = 1,
        IO_PV_FIXBLOCK = 2,
        N_PV_FIXBLOCK = 3,
        DBUFFER_FIXBLOCK = 4
    }
}
