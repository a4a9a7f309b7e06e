/*
 * Holds one old/new string replacement pair, edited as one grid row.
 */
#region Using directives

#endregion

namespace Userinterface
{
    public class CReplaceGridItem
    {
        #region public

        /// <summary>
        /// Shared instance used in lambdas to name properties for grid columns.
        /// </summary>
        public static readonly CReplaceGridItem dummy = new CReplaceGridItem();

        public string OldString
        {
            get;
            set;
        }
        public string NewString {
            get; set; }

        /// <summary>
        /// Returns a new item with the same two strings, used for row duplication.
        /// </summary>
        public CReplaceGridItem Clone()
        {
            var clone = new CReplaceGridItem { OldString = OldString, NewString = NewString };

            return clone;
        }
        #endregion
    }
}
