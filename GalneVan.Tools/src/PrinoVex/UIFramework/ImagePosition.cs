/*
 * Lists nine anchor positions on a three-by-three grid for placing an image.
 */
namespace PrinoVex.UIFramework
{
    public enum ImagePosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        CenterRight,
        AbsoluteMiddle,
        BottomLeft,
        BottomCenter,
        BottomRight,
    }
}
