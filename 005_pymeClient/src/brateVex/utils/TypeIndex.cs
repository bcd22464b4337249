/*
 * Index kinds Default, FullText and Unique, valued 0, 1 and 2.
 */
namespace brateVex.utils
{
    public enum TypeIndex
    {
        Default,
        FullText,
        Unique
    }
}
