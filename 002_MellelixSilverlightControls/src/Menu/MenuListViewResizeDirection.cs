/*
 * Resize modes for a menu list view: none, vertical only, or both.
 */
using System.Windows;

namespace Mellelix.Silverlight.Controls.Menu
{
    public enum MenuListViewResizeDirection
    {
        None,
        Vertical,
        Both
    }
}
