/*
 * Members each menu entry exposes: a settable owning menu and vertical offset, plus read-only
 * size.
 */
using System.Windows.Controls;
using System.Windows;

namespace Mellelix.Silverlight.Controls.Menu
{
    public interface IMenuItem
    {
        Mellelix.Silverlight.Controls.Menu.Menu ParentMenu { get; set; }
        double YOffset { get; set; }
        double RealWidth { get; }
        double RealHeight { get; }
    }
}
