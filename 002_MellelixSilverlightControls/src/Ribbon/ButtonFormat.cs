/*
 * Ribbon button layouts: large or small, with or without text or arrow.
 */
namespace Mellelix.Silverlight.Controls.Ribbon
{
    public enum ButtonFormat
    {
        Large,
        LargeWithoutArrow,
        LargeWideImage,
        SmallWithText,
        SmallWithoutArrow,
        Small
    };
}
