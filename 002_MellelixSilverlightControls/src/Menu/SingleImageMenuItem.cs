/*
 * A menu row whose only content is an image, bound through the Source dependency property; MenuRow
 * supplies its position properties and its highlight when the template includes the border part.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A menu entry that is just one picture
    /// </summary>
    [TemplatePart(Name = MenuItem.BorderHighlight, Type = typeof(Border))]
    public class SingleImageMenuItem : MenuRow
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(SingleImageMenuItem), null);

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
