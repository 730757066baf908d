using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A menu entry that is just one picture
    /// </summary>
    [TemplatePart(Name = MenuItem.BorderHighlight, Type = typeof(Border))]
    public class SingleImageMenuItem : Control, IMenuItem
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(SingleImageMenuItem), null);

        internal Border brdHighlight;
        private Menu parentMenu;
        private double yOffset;
        private bool selected;

        public SingleImageMenuItem()
        {
            DefaultStyleKey = typeof(SingleImageMenuItem);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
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
