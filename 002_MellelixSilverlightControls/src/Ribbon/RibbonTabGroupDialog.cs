/*
 * Dialog state for a ribbon tab group; Hidden is zero, so it is the default.
 */
namespace Mellelix.Silverlight.Controls.Ribbon
{
    public enum RibbonTabGroupDialog
    {
        Hidden,
        Enabled,
        Disabled
    };
}
