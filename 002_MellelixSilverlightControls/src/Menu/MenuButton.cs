using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A small icon button of a ButtonGroupMenuItem; shows pressed while the mouse is down
    /// </summary>
    [TemplatePart(Name = ButtonBorder, Type = typeof(Border))]
    public class MenuButton : Control
    {
        public const string ButtonBorder = "ButtonBorder";

        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(MenuButton), null);

        private Border buttonBorder;
        private bool isSelected, pressed;

        public MenuButton()
        {
            DefaultStyleKey = GetType();
            MouseLeftButtonDown += canvasMenuButtonIconClickSurface_MouseLeftButtonDown;
            MouseLeftButtonUp += canvasMenuButtonIconClickSurface_MouseLeftButtonUp;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            buttonBorder = (Border)GetTemplateChild(ButtonBorder);
            ShowState();
        }

        public void canvasMenuButtonIconClickSurface_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            pressed = true;
            ShowState();
        }

        public void canvasMenuButtonIconClickSurface_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            pressed = false;
            Released();
            ShowState();
        }

        internal virtual void Released()
        {
        }

        private void ShowState()
        {
            if (buttonBorder != null)
                buttonBorder.Background = pressed ? Helper.GetBrush(LinearGradientBrushes.GroupedButtonHighlightAndSelected)
                    : isSelected ? Helper.GetBrush(LinearGradientBrushes.GroupedButtonSelected) : null;
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; ShowState(); }
        }
    }
}
