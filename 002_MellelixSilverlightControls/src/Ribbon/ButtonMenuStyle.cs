/*
 * How a ribbon button presents its menu; None is zero, the default.
 */
namespace Mellelix.Silverlight.Controls.Ribbon
{
    public enum ButtonMenuStyle
    {
        None,
        Simple,
        Split,
        Button,
        RightArrow
    };
}
