/*
 * Handler signature for ribbon button clicks, passing mouse button event data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Mellelix.Silverlight.Controls.Ribbon
{
    public delegate void ButtonClickEventHandler(object sender, MouseButtonEventArgs e);
}
