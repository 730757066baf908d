/*
 * A control that takes its template from its default style and recolours the template's
 * ButtonBorder element when the left mouse button goes down and again when it comes up; it also
 * holds an image Source as a dependency property. OnApplyTemplate has to find the border before
 * the two mouse handlers, wired in the constructor, have any effect. Both handlers skip any event
 * for which Ribbon.IgnoresMouse returns true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// One button of a RibbonButtonGroup
    /// </summary>
    [TemplatePart(Name = ButtonBorder, Type = typeof(Border))]
    public class RibbonButtonGroupButton : Control
    {
        public const string ButtonBorder = "ButtonBorder";

        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(RibbonButtonGroupButton), null);

        private Border buttonBorder;

        public RibbonButtonGroupButton()
        {
            // Without this key no default style is found, so there is no template and the border
            // is never set.
            DefaultStyleKey = typeof(RibbonButtonGroupButton);
            MouseLeftButtonDown += canvasRibbonButtonIconClickSurface_MouseLeftButtonDown;
            MouseLeftButtonUp += canvasRibbonButtonIconClickSurface_MouseLeftButtonUp;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // A missing part leaves the field null, so both handlers do nothing; a part of another
            // type throws InvalidCastException here.
            buttonBorder = (Border)GetTemplateChild(ButtonBorder);
        }

        public void canvasRibbonButtonIconClickSurface_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (buttonBorder != null && !Ribbon.IgnoresMouse(this, e))
                buttonBorder.Background = Helper.GetBrush(LinearGradientBrushes.GroupedButtonSelected);
        }

        /// <summary>
        /// Ends the press: the button stays highlighted as under the mouse
        /// </summary>
        public void canvasRibbonButtonIconClickSurface_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (buttonBorder != null && !Ribbon.IgnoresMouse(this, e))
                buttonBorder.Background = Helper.GetBrush(LinearGradientBrushes.GroupedButtonHighlight);
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
