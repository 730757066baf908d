/*
 * A templated control with a Label dependency property. Its look comes from the default style
 * keyed by this type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// A ribbon check box with its label
    /// </summary>
    public class CheckBox : Control
    {
        /// <summary>
        /// Registered with no metadata, so the label defaults to null and has no change callback.
        /// </summary>
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(string), typeof(CheckBox), null);

        public CheckBox()
        {
            DefaultStyleKey = typeof(CheckBox);
        }

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
    }
}
