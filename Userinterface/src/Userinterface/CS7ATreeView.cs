namespace Userinterface
{
    /// <summary>
    /// The levels of the object tree: the driver is the root, its channels, their devices and
    /// their data blocks one level below each other (CFormMain's TREE_VIEW_*_LEVEL).
    /// </summary>
    public static class CS7ATreeView
    {
        public enum ETreeLevel
        {
            Driver = 0,
            Channel = 1,
            Dev = 2,
            DataBlock = 3
        }
    }
}
