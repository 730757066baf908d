/*
 * Lays out a row of MenuButtons inside a menu and coordinates their selection. Buttons declared as
 * content go into Buttons, each is pointed back at this group, and on the first template
 * application they are moved into the template's button panel. A button release sets
 * SelectedIndex, and the change callback deselects the competing buttons before selecting the new
 * one; IsToggleGroup makes every button in the row compete.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A row of small MenuButtons inside a menu, the small twin of LargeButtonGroupMenuItem
    /// </summary>
    [TemplatePart(Name = LargeButtonGroupMenuItem.GridButtons, Type = typeof(StackPanel))]
    [ContentProperty("Buttons")]
    public class ButtonGroupMenuItem : MenuRow
    {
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

        private bool templateApplied = false;

        public ButtonGroupMenuItem()
        {
            // Starts at -1 rather than the int default 0, so a later assignment of 0 is a real
            // change and fires the callback; -1 itself is out of range and selects nothing.
            SelectedIndex = -1;
            Buttons = new MenuButtonGroupButtonCollection();
            // Every change re-points all current buttons at this group, which MenuButton.Released
            // reads to route its clicks here.
            Buttons.CollectionChanged += (sender, e) =>
            {
                foreach (MenuButton btn in Buttons)
                    btn.ParentMenuButtonGroup = this;
            };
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
            // Copies the flag onto the buttons present in Buttons at the time of the change.
            foreach (MenuButton btn in ((ButtonGroupMenuItem) obj).Buttons)
                btn.IsToggleButton = (bool) args.NewValue;
        }

        public static void SelectedIndexPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            ButtonGroupMenuItem me = (ButtonGroupMenuItem) obj;
            int newValue = (int) args.NewValue;
            // Out-of-range values, including -1, leave every button untouched.
            if (newValue > -1 && newValue < me.Buttons.Count)
            {
                string id = me.Buttons[newValue].ToggleGroupID;
                // With IsToggleGroup false, A and B sharing ID "x" and C with an empty ID, index 1
                // clears A and B, leaves C, then selects B; with IsToggleGroup true all three are
                // cleared first.
                foreach (MenuButton btn in me.Buttons)
                    if (me.IsToggleGroup || (id != String.Empty && btn.ToggleGroupID == id))
                        btn.IsSelected = false;
                me.Buttons[newValue].IsSelected = true;
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The flag keeps a re-applied template from adding the same buttons to a panel again;
            // the template must contain the named panel or the loop fails.
            if (!templateApplied)
            {
                Panel gridButtons = (Panel)GetTemplateChild(LargeButtonGroupMenuItem.GridButtons);
                foreach (MenuButton btn in Buttons)
                    gridButtons.Children.Add(btn);
                templateApplied = true;
            }
        }

        public MenuButtonGroupButtonCollection Buttons { get; private set; }
    }
}
