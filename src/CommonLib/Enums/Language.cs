/*
 * Two language values, en_US and German, used as they stand.
 */
namespace CommonLib.Enums
{
    public enum Language
    {
        en_US,
        German
    }
}
