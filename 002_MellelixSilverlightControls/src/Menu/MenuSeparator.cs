/*
 * A menu row that draws a horizontal rule, exposing the template's line and its clipping rectangle
 * as internal fields filled on template application.
 */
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
    public class MenuSeparator : MenuRow
    {
        public const string LineSeparator = "LineSeparator";
        public const string LineSeparatorClip = "LineSeparatorClip";

        internal Line lineSeparator;
        internal RectangleGeometry lineSeparatorClip;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Direct casts: a part of another type throws, a missing part leaves the field null.
            lineSeparator = (Line)GetTemplateChild(LineSeparator);
            lineSeparatorClip = (RectangleGeometry)GetTemplateChild(LineSeparatorClip);
        }

        /// <summary>
        /// Reports zero in place of ActualWidth, unlike the other rows.
        /// </summary>
        public override double RealWidth
        {
            get { return 0; }
        }
    }
}
