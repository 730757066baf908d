/*
 * Base for ribbon input controls that carry a text label and an image before the field, both as
 * dependency properties; its internal constructor means only types in this assembly can derive
 * from it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// A ribbon input field with an optional label and icon before it
    /// </summary>
    public abstract class LabeledInput : Control
    {
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(string), typeof(LabeledInput), null);
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(LabeledInput), null);

        internal LabeledInput()
        {
            // GetType() is the runtime type, so each subclass looks up a default style keyed by
            // its own type rather than by this base.
            DefaultStyleKey = GetType();
        }

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
