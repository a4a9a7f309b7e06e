/*
 * Result code: zero means success, others tell which layer failed.
 */
namespace JalveRia
{
    public enum EBaseStatusCode
    {
        OK = 0x0,
        Failed_OwnLayer = 0x1,
        Failed_LowerLayer = 0x2
    }
}
