/*
 * Names the two field layouts a parser can use: delimited or fixed-width.
 */
namespace GenericParsing
{
    public enum EFieldType
    {
        Delimited,
        FixedWidth
    }
}
