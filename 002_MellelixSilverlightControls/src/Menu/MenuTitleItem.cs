/*
 * A menu row showing a single text header, held in a dependency property so it can be bound or
 * styled; MenuRow highlights it when the template has the border part.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A grey section header inside a menu
    /// </summary>
    [TemplatePart(Name = MenuItem.BorderHighlight, Type = typeof(Border))]
    public class MenuTitleItem : MenuRow
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(MenuTitleItem), null);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
