/*
 * A templated menu control that shows a row of large menu buttons and manages which of them are
 * selected. On the first OnApplyTemplate the Buttons are linked back to this group and added to
 * the template's button panel. After every layout pass the root's width, row height and clip
 * rectangle are resized to fit the buttons. Setting SelectedIndex first clears either the whole
 * group or the chosen button's toggle group, then selects that button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Mellelix.Silverlight.Controls.Menu
{
    [TemplatePart(Name = ButtonGroupLayoutRoot, Type = typeof(Grid))]
    [TemplatePart(Name = RectOutline, Type = typeof(Rectangle))]
    [ContentProperty("Buttons")]
    [TemplatePart(Name = GridButtons, Type = typeof(StackPanel))]
    [TemplatePart(Name = ClipRectGeometry, Type = typeof(RectangleGeometry))]
    public class LargeButtonGroupMenuItem : Control, IMenuItem
    {
        /// <summary>
        /// The control template must define parts with these names and the types given in the
        /// attributes, because OnApplyTemplate casts and uses them directly.
        /// </summary>
        public const string ButtonGroupLayoutRoot = "ButtonGroupLayoutRoot";
        public const string ClipRectGeometry = "ClipRectGeometry";
        public const string GridButtons = "GridButtons";
        public const string RectOutline = "RectOutline";

        internal Grid buttonGroupLayoutRoot;
        internal RectangleGeometry clipRectGeometry;
        internal StackPanel gridButtons;
        internal Rectangle rectOutline;
        public static readonly DependencyProperty ButtonsProperty = DependencyProperty.Register(
                "Buttons",
                typeof (LargeMenuButtonGroupButtonCollection),
                typeof (LargeButtonGroupMenuItem),
                null);

        public static readonly DependencyProperty IsToggleGroupProperty = DependencyProperty.Register(
                "IsToggleGroup",
                typeof (bool),
                typeof (LargeButtonGroupMenuItem),
                new PropertyMetadata(IsToggleGroupPropertyChanged));

        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register(
                "SelectedIndex",
                typeof (int),
                typeof (LargeButtonGroupMenuItem),
                new PropertyMetadata(SelectedIndexPropertyChanged));

        private Menu parentMenu;
        private double yOffset;
        /// <summary>
        /// Makes OnApplyTemplate move the buttons into the panel only once, even if the template is
        /// applied again.
        /// </summary>
        private bool templateApplied = false;

        public LargeButtonGroupMenuItem()
        {
            DefaultStyleKey = typeof (LargeButtonGroupMenuItem);
            // -1 means nothing is selected; the change callback ignores it because it lies outside
            // 0..Count-1.
            SelectedIndex = -1;
            Buttons = new LargeMenuButtonGroupButtonCollection();
            Margin = new Thickness(0, 2, 0, 0);
        }

        public LargeMenuButtonGroupButtonCollection Buttons
        {
            get { return (LargeMenuButtonGroupButtonCollection) GetValue(ButtonsProperty); }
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

        /// <summary>
        /// Pushes the new flag to each button currently in Buttons; buttons added later are not
        /// updated here.
        /// </summary>
        public static void IsToggleGroupPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (args.NewValue != null)
            {
                LargeButtonGroupMenuItem me = (LargeButtonGroupMenuItem) obj;
                bool isToggle;
                if (bool.TryParse(args.NewValue.ToString(), out isToggle))
                {
                    foreach (LargeMenuButton btn in me.Buttons)
                        btn.IsToggleButton = isToggle;
                }
            }
        }

        /// <summary>
        /// Acts only for indexes in 0..Count-1. Example: with IsToggleGroup true, setting 2
        /// deselects every button and then selects button 2; otherwise only buttons sharing button
        /// 2's non-empty ToggleGroupID are cleared first. Setting the same value again raises no
        /// change.
        /// </summary>
        public static void SelectedIndexPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            LargeButtonGroupMenuItem me = (LargeButtonGroupMenuItem) obj;
            if (args.NewValue != null)
            {
                int newValue = (int) args.NewValue;
                if (newValue > -1 && newValue < me.Buttons.Count)
                {
                    if (me.IsToggleGroup)
                        me.ToggleAll(false);
                    else if (me.Buttons[newValue].ToggleGroupID != String.Empty)
                        me.ToggleGroup(me.Buttons[newValue].ToggleGroupID, false);

                    me.Buttons[newValue].IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Width starts at 40 and adds each button's ActualWidth, so three 60-pixel buttons give
        /// 220. The clip rectangle takes the same width and the panel's height, which hides
        /// anything outside it.
        /// </summary>
        private void buttonGroupLayoutRoot_LayoutUpdated(object sender, EventArgs e)
        {
            double width = 40;
            double childrenHeight = gridButtons.ActualHeight;
            foreach (LargeMenuButton childButton in gridButtons.Children)
                width += childButton.ActualWidth;
            buttonGroupLayoutRoot.Width = width;
            buttonGroupLayoutRoot.RowDefinitions[0].Height = new GridLength(childrenHeight);
            clipRectGeometry.Rect = new Rect(0, 0, width, childrenHeight);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (!templateApplied)
            {
                buttonGroupLayoutRoot = (Grid) GetTemplateChild(ButtonGroupLayoutRoot);
                clipRectGeometry = (RectangleGeometry) GetTemplateChild(ClipRectGeometry);
                gridButtons = (StackPanel) GetTemplateChild(GridButtons);
                rectOutline = (Rectangle) GetTemplateChild(RectOutline);
                buttonGroupLayoutRoot.LayoutUpdated += buttonGroupLayoutRoot_LayoutUpdated;

                for (int i = 0; i < Buttons.Count; i++)
                {
                    Buttons[i].ParentMenuButtonGroup = this;
                    Buttons[i].SetValue(Grid.RowProperty, 0);
                    Buttons[i].SetValue(Grid.ColumnProperty, i);

                    // An index set before the buttons existed was ignored by the callback, so it
                    // is applied here.
                    if (i == SelectedIndex)
                        Buttons[i].IsSelected = true;

                    gridButtons.Children.Add(Buttons[i]);
                }
                templateApplied = true;
            }
        }

        /// <summary>
        /// Sets IsSelected on every button and returns the index of the first one that was selected
        /// before, or -1.
        /// </summary>
        internal int ToggleAll(bool isToggled)
        {
            int retVal = -1;
            foreach (LargeMenuButton btn in Buttons)
            {
                if (btn.IsSelected && retVal == -1)
                    retVal = Buttons.IndexOf(btn);

                btn.IsSelected = isToggled;
            }
            return retVal;
        }

        /// <summary>
        /// Like ToggleAll, but only for buttons whose ToggleGroupID matches.
        /// </summary>
        internal int ToggleGroup(string toggleGroupID, bool isToggled)
        {
            int retVal = -1;
            foreach (LargeMenuButton btn in Buttons)
            {
                if (btn.ToggleGroupID == toggleGroupID)
                {
                    if (btn.IsSelected && retVal == -1)
                        retVal = Buttons.IndexOf(btn);

                    btn.IsSelected = isToggled;
                }
            }
            return retVal;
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

        #endregion

        /// <summary>
        /// Reads from the template root, so these values are available only after OnApplyTemplate
        /// has assigned it.
        /// </summary>
        public double RealWidth
        {
            get { return buttonGroupLayoutRoot.ActualWidth; }
        }

        public double RealHeight
        {
            get { return buttonGroupLayoutRoot.ActualHeight; }
        }
    }
}
