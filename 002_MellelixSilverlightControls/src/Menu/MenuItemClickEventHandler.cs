/*
 * Handler signature for menu item clicks, passing mouse button event data.
 */
using System.Windows.Input;

namespace Mellelix.Silverlight.Controls.Menu
{
    public delegate void MenuItemClickEventHandler(object sender, MouseButtonEventArgs e);
}
