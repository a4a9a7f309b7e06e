/*
 * Yes/no flag, where NO is zero and so the default value.
 */
namespace JalveRia
{
    public enum EEnableOutput
    {
        NO,
        YES
    }
}
