using System.Windows;
using System.Windows.Controls;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A grey section header inside a menu
    /// </summary>
    [TemplatePart(Name = MenuItem.BorderHighlight, Type = typeof(Border))]
    public class MenuTitleItem : Control, IMenuItem
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(MenuTitleItem), null);

        internal Border brdHighlight;
        private Menu parentMenu;
        private double yOffset;
        private bool selected;

        public MenuTitleItem()
        {
            DefaultStyleKey = typeof(MenuTitleItem);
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

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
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
