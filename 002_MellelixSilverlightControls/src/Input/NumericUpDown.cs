using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// A numeric spinner with a label and an icon
    /// </summary>
    public class NumericUpDown : Control
    {
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(string), typeof(NumericUpDown), null);
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(NumericUpDown), null);

        public NumericUpDown()
        {
            DefaultStyleKey = typeof(NumericUpDown);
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
