using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// A ribbon combo box (font family, font size), with an optional label and icon before it
    /// </summary>
    public class DropDownList : Control
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(DropDownList), null);
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(string), typeof(DropDownList), null);
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(DropDownList), null);

        public DropDownList()
        {
            DefaultStyleKey = typeof(DropDownList);
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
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
