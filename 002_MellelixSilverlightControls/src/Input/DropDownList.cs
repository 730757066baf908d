using System.Windows;

namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// A ribbon combo box (font family, font size)
    /// </summary>
    public class DropDownList : LabeledInput
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(DropDownList), null);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
