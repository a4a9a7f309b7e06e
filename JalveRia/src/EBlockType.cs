/*
 * Block kinds numbered in steps of ten, with None as zero.
 */
namespace JalveRia
{
    public enum EBlockType
    {
        None = 0,
        DI = 10,
        DA = 20,
        DO = 30,
        DR = 40,
        TX = 50,
        AI = 60,
        AO = 70,
        AA = 80,
        AR = 90
    }
}
