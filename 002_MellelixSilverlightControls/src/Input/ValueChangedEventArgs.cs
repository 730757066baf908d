using System.Windows;
using System;
using System.Windows.Controls;

namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// Represents the custom EventArgs type that
    /// holds information regarding the RecoverNumber's
    /// ValueChanged event. The Value of the object is
    /// captured in a custom EventArgs object in case
    /// that information needs to be passed somewhere.
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The RoutedEventHandler's new value
        /// </summary>
        double value;

        /// <summary>
        /// Instantiates an instance of ValueChangedEventArgs
        /// for a new RoutedEventHandler event argument.
        /// </summary>
        /// <param name="number">The current value of the control</param>
        public ValueChangedEventArgs(double number) { value = number; }

        /// <summary>
        /// Gets this instance's RoutedEventHandler value
        /// </summary>
        public double Value { get { return (this.value); } }
    }
}
