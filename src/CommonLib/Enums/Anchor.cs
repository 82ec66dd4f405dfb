/*
 * Nine anchor positions forming a three by three grid of placements.
 */
namespace CommonLib.Enums
{
    public enum Anchor
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
