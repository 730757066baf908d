using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A big icon button of a LargeButtonGroupMenuItem, plain or toggled
    /// </summary>
    [TemplatePart(Name = ButtonBorder, Type = typeof(Border))]
    public class LargeMenuButton : Control
    {
        public const string ButtonBorder = "ButtonBorder";

        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(LargeMenuButton), null);

        private Border buttonBorder;
        private bool isSelected, pressed;

        public LargeMenuButton()
        {
            DefaultStyleKey = typeof(LargeMenuButton);
            ToggleGroupID = String.Empty;
            MouseLeftButtonDown += canvasMenuButtonIconClickSurface_MouseLeftButtonDown;
            MouseLeftButtonUp += canvasMenuButtonIconClickSurface_MouseLeftButtonUp;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            buttonBorder = (Border)GetTemplateChild(ButtonBorder);
            MenuButton.ShowState(buttonBorder, isSelected, pressed);
        }

        public void canvasMenuButtonIconClickSurface_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            pressed = true;
            MenuButton.ShowState(buttonBorder, isSelected, pressed);
        }

        public void canvasMenuButtonIconClickSurface_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            pressed = false;
            LargeButtonGroupMenuItem group = ParentMenuButtonGroup;
            if (group != null && (group.IsToggleGroup || ToggleGroupID != String.Empty))
            {
                // exclusive: the group deselects the others
                group.SelectedIndex = -1;
                group.SelectedIndex = group.Buttons.IndexOf(this);
            }
            else
                IsSelected = IsToggleButton && !IsSelected;
            MenuButton.ShowState(buttonBorder, isSelected, pressed);
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public bool IsToggleButton { get; set; }

        /// <summary>
        /// Buttons with the same ID are toggled exclusively
        /// </summary>
        public string ToggleGroupID { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; MenuButton.ShowState(buttonBorder, isSelected, pressed); }
        }

        public LargeButtonGroupMenuItem ParentMenuButtonGroup { get; set; }
    }
}
