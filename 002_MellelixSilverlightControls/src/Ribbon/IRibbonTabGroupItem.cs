/*
 * Members each item in a ribbon tab group exposes: a settable parent group and a read-only row
 * span.
 */
using System.Windows.Controls;
using System.Windows;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    public interface IRibbonTabGroupItem
    {
        RibbonTabGroup ParentRibbonTabGroup { get; set; }
        RibbonTabGroupItemRowSpan RibbonTabGroupItemRowSpan { get; }
    }
}
