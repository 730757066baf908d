/*
 * Handler signatures for check-state change events; both take plain EventArgs.
 */
using System;

namespace Mellelix.Silverlight.Controls.Input
{
    public delegate void CheckedEventHandler(object sender, EventArgs e);
    public delegate void UncheckedEventHandler(object sender, EventArgs e);
}
