/*
 * A control with one Text dependency property, which is null until set and has no change callback;
 * the DefaultStyleKey set in the constructor picks the default style that supplies its template.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// A static text inside a ribbon group
    /// </summary>
    public class RibbonLabel : Control
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(RibbonLabel), null);

        public RibbonLabel()
        {
            DefaultStyleKey = typeof(RibbonLabel);
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
