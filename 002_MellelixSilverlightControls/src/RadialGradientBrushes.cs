/*
 * Radial gradient brush keys for a button's resting, hover and click states.
 */
using Mellelix.Silverlight.Controls.Ribbon;

namespace Mellelix.Silverlight.Controls
{
    public enum RadialGradientBrushes
    {
        OfficeButtonHighlight,
        OfficeButtonHighlightHover,
        OfficeButtonHighlightClick
    };
}
