/*
 * A tall menu row showing a title, a second line of text and an image, each bound through a
 * dependency property; its placement and highlight come from MenuRow.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A tall menu row with a big icon, a title and a description
    /// </summary>
    [TemplatePart(Name = MenuItem.MenuItemLayoutRoot, Type = typeof(Grid))]
    [TemplatePart(Name = MenuItem.BorderHighlight, Type = typeof(Border))]
    public class LargeMenuItem : MenuRow
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(LargeMenuItem), null);
        public static readonly DependencyProperty Text2Property = DependencyProperty.Register("Text2", typeof(string), typeof(LargeMenuItem), null);
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(LargeMenuItem), null);

        /// <summary>
        /// Set in OnApplyTemplate and null until then; the direct cast throws if the template's
        /// part is not a Grid.
        /// </summary>
        internal Grid menuItemLayoutRoot;

        public override void OnApplyTemplate()
        {
            // Runs first so MenuRow locates and paints the highlight border before this class
            // reads its own part.
            base.OnApplyTemplate();
            menuItemLayoutRoot = (Grid)GetTemplateChild(MenuItem.MenuItemLayoutRoot);
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Text2
        {
            get { return (string)GetValue(Text2Property); }
            set { SetValue(Text2Property, value); }
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
