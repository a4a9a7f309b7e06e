/*
 * Holds an OldString/NewString pair, plus one shared dummy instance whose two strings start out
 * null.
 */
namespace S7AUserinterface.AliasNameStuff
{
    public class CReplaceAliasGridItem
    {
        public string OldString { get; set; }
        public string NewString { get; set; }

        public static readonly CReplaceAliasGridItem dummy = new CReplaceAliasGridItem();

        /// <summary>
        /// Builds a separate item holding the same two strings, so setting a property on the copy
        /// leaves this one unchanged.
        /// </summary>
        public CReplaceAliasGridItem Clone()
        {
            return new CReplaceAliasGridItem()
            {
                OldString = this.OldString,
                NewString = this.NewString
            };
        }
    }
}
