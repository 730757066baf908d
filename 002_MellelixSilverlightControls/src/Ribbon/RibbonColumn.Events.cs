/*
 * Handler signature for column width changes, carrying ColumnWidthChangedEventArgs data.
 */
using System.Windows;
using System.Windows.Controls;
namespace Mellelix.Silverlight.Controls.Ribbon
{
    public delegate void ColumnWidthChangedEventHandler(object sender, ColumnWidthChangedEventArgs e);
}
