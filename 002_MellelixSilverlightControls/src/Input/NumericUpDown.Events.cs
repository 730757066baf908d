/*
 * Handler signature for value-change events, carrying ValueChangedEventArgs data.
 */
namespace Mellelix.Silverlight.Controls.Input
{
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
}
