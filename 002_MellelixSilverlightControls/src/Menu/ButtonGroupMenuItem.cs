using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A row of small MenuButtons inside a menu, the small twin of LargeButtonGroupMenuItem
    /// </summary>
    [TemplatePart(Name = LargeButtonGroupMenuItem.ButtonGroupLayoutRoot, Type = typeof(Grid))]
    [TemplatePart(Name = LargeButtonGroupMenuItem.GridButtons, Type = typeof(StackPanel))]
    [ContentProperty("Buttons")]
    public class ButtonGroupMenuItem : Control, IMenuItem
    {
        public static readonly DependencyProperty ButtonsProperty = DependencyProperty.Register(
                "Buttons",
                typeof (MenuButtonGroupButtonCollection),
                typeof (ButtonGroupMenuItem),
                null);

        public static readonly DependencyProperty IsToggleGroupProperty = DependencyProperty.Register(
                "IsToggleGroup",
                typeof (bool),
                typeof (ButtonGroupMenuItem),
                new PropertyMetadata(IsToggleGroupPropertyChanged));

        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register(
                "SelectedIndex",
                typeof (int),
                typeof (ButtonGroupMenuItem),
                new PropertyMetadata(SelectedIndexPropertyChanged));

        internal Grid buttonGroupLayoutRoot;
        internal StackPanel gridButtons;
        private Menu parentMenu;
        private double yOffset;
        private bool templateApplied = false;

        public ButtonGroupMenuItem()
        {
            DefaultStyleKey = typeof (ButtonGroupMenuItem);
            SelectedIndex = -1;
            Buttons = new MenuButtonGroupButtonCollection();
            Buttons.CollectionChanged += (sender, e) =>
            {
                foreach (MenuButton btn in Buttons)
                    btn.ParentMenuButtonGroup = this;
            };
        }

        public MenuButtonGroupButtonCollection Buttons
        {
            get { return (MenuButtonGroupButtonCollection) GetValue(ButtonsProperty); }
            set { SetValue(ButtonsProperty, value); }
        }

        public bool IsToggleGroup
        {
            get { return (bool) GetValue(IsToggleGroupProperty); }
            set { SetValue(IsToggleGroupProperty, value); }
        }

        public int SelectedIndex
        {
            get { return (int) GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public static void IsToggleGroupPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            ButtonGroupMenuItem me = (ButtonGroupMenuItem) obj;
            foreach (MenuButton btn in me.Buttons)
                btn.IsToggleButton = (bool) args.NewValue;
        }

        public static void SelectedIndexPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            ButtonGroupMenuItem me = (ButtonGroupMenuItem) obj;
            int newValue = (int) args.NewValue;
            if (me.Buttons != null && newValue > -1 && newValue < me.Buttons.Count)
            {
                if (me.IsToggleGroup)
                    me.ToggleAll(false);
                else if (me.Buttons[newValue].ToggleGroupID != String.Empty)
                    me.ToggleGroup(me.Buttons[newValue].ToggleGroupID, false);

                me.Buttons[newValue].IsSelected = true;
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (!templateApplied)
            {
                buttonGroupLayoutRoot = (Grid) GetTemplateChild(LargeButtonGroupMenuItem.ButtonGroupLayoutRoot);
                gridButtons = (StackPanel) GetTemplateChild(LargeButtonGroupMenuItem.GridButtons);
                foreach (MenuButton btn in Buttons)
                    gridButtons.Children.Add(btn);
                templateApplied = true;
            }
        }

        internal void ToggleAll(bool isToggled)
        {
            foreach (MenuButton btn in Buttons)
                btn.IsSelected = isToggled;
        }

        internal void ToggleGroup(string toggleGroupID, bool isToggled)
        {
            foreach (MenuButton btn in Buttons)
                if (btn.ToggleGroupID == toggleGroupID)
                    btn.IsSelected = isToggled;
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
