/*
 * Kind of application; LoginForm takes one, and Director is the only value.
 */
namespace CommonLib.Enums
{
    public enum ApplicationType
    {
        Director
    }
}
