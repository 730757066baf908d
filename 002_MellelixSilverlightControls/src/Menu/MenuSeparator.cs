using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A horizontal rule between menu items; the Menu sets its length
    /// </summary>
    [TemplatePart(Name = LineSeparator, Type = typeof(Line))]
    [TemplatePart(Name = LineSeparatorClip, Type = typeof(RectangleGeometry))]
    public class MenuSeparator : Control, IMenuItem
    {
        public const string LineSeparator = "LineSeparator";
        public const string LineSeparatorClip = "LineSeparatorClip";

        internal Line lineSeparator;
        internal RectangleGeometry lineSeparatorClip;
        private Menu parentMenu;
        private double yOffset;

        public MenuSeparator()
        {
            DefaultStyleKey = typeof(MenuSeparator);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            lineSeparator = (Line)GetTemplateChild(LineSeparator);
            lineSeparatorClip = (RectangleGeometry)GetTemplateChild(LineSeparatorClip);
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
            get { return 0; }
        }

        public double RealHeight
        {
            get { return ActualHeight; }
        }

        #endregion
    }
}
