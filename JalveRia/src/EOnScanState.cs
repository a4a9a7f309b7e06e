/*
 * Off/on state, where OFF is zero and so the default value.
 */
namespace JalveRia
{
    public enum EOnScanState
    {
        OFF,
        ON
    }
}
