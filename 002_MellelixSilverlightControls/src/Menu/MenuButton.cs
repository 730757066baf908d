/*
 * A small clickable icon inside a ButtonGroupMenuItem that tracks two states, pressed while the
 * left button is held and selected after release, and paints them onto the template's border.
 * Mouse down sets pressed; mouse up clears it, lets Released decide the selection, then repaints.
 * Released either hands the choice to the parent group's SelectedIndex or flips the button's own
 * state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A small icon button of a ButtonGroupMenuItem, plain or toggled; shows pressed while the mouse is down
    /// </summary>
    [TemplatePart(Name = ButtonBorder, Type = typeof(Border))]
    public class MenuButton : Control
    {
        public const string ButtonBorder = "ButtonBorder";

        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(MenuButton), null);

        private Border buttonBorder;
        /// <summary>
        /// pressed is only visual; isSelected backs IsSelected and is written through its setter so
        /// the border repaints.
        /// </summary>
        private bool isSelected, pressed;

        public MenuButton()
        {
            DefaultStyleKey = GetType();
            ToggleGroupID = String.Empty;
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
            ButtonGroupMenuItem group = ParentMenuButtonGroup;
            // Without a group, or when the group does not toggle and the button has no
            // ToggleGroupID, a toggle button flips its selection and a plain button always ends
            // unselected.
            if (group != null && (group.IsToggleGroup || ToggleGroupID != String.Empty))
            {
                // exclusive: the group deselects the others
                group.SelectedIndex = -1;
                // Resetting to -1 first makes this a change even when the same button is clicked
                // again, so the callback re-runs; if this button is not in Buttons, IndexOf gives
                // -1 and nothing is selected.
                group.SelectedIndex = group.Buttons.IndexOf(this);
            }
            else
                IsSelected = IsToggleButton && !IsSelected;
        }

        private void ShowState()
        {
            // Mouse events can arrive before the template exists; the state is kept and
            // OnApplyTemplate paints it later. Pressed wins over selected, and neither clears the
            // background.
            if (buttonBorder != null)
                buttonBorder.Background = pressed ? Helper.GetBrush(LinearGradientBrushes.GroupedButtonHighlightAndSelected)
                    : isSelected ? Helper.GetBrush(LinearGradientBrushes.GroupedButtonSelected) : null;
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

        public ButtonGroupMenuItem ParentMenuButtonGroup { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; ShowState(); }
        }
    }
}
