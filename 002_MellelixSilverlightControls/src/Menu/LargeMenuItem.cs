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
    public class LargeMenuItem : Control, IMenuItem
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(LargeMenuItem), null);
        public static readonly DependencyProperty Text2Property = DependencyProperty.Register("Text2", typeof(string), typeof(LargeMenuItem), null);
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(LargeMenuItem), null);

        internal Grid menuItemLayoutRoot;
        internal Border brdHighlight;
        private Menu parentMenu;
        private double yOffset;
        private bool selected;

        public LargeMenuItem()
        {
            DefaultStyleKey = typeof(LargeMenuItem);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            menuItemLayoutRoot = (Grid)GetTemplateChild(MenuItem.MenuItemLayoutRoot);
            brdHighlight = (Border)GetTemplateChild(MenuItem.BorderHighlight);
            MenuItem.Highlight(brdHighlight, selected);
        }

        public void Select()
        {
            MenuItem.Highlight(brdHighlight, selected = true);
        }

        public void Deselect()
        {
            MenuItem.Highlight(brdHighlight, selected = false);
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

        #region IMenuItem Members

        public Menu ParentMenu
        {
            get { return parentMenu; }
            set { parentMenu = value; }
        }

        public double YOffset
        {
            get { return yOffset; }
            set { yOffset = value; }
        }

        public double RealWidth
        {
            get { return ActualWidth; }
        }

        public double RealHeight
        {
            get { return ActualHeight; }
        }

        #endregion
    }
}
