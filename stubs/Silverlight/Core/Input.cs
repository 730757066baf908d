// Silverlight stand-in: mouse event arguments; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Windows.Interop;

namespace System.Windows.Input
{
    public class MouseEventArgs : RoutedEventArgs
    {
        internal Point Page;
        public Point GetPosition(UIElement relativeTo)
        {
            Point o = relativeTo == null ? new Point() : Plugin.Origin(relativeTo);
            return new Point(Page.X - o.X, Page.Y - o.Y);
        }
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
