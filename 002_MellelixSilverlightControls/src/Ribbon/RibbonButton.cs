/*
 * A ribbon button that either toggles a drop-down Menu or raises ButtonClick. The Menu is not
 * owned by the button: MenuID names one of the enclosing Ribbon's Menus, found by walking up the
 * visual tree, so the button must sit inside a Ribbon for menus to work. A click leaves a pressed
 * background that stays until ResetVisualStyle clears it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// A ribbon or backstage button, with an optional drop-down menu
    /// </summary>
    [TemplatePart(Name = MenuArrow, Type = typeof(TextBlock))]
    public class RibbonButton : Control
    {
        public const string MenuArrow = "MenuArrow";

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(RibbonButton), null);
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(RibbonButton), null);

        public event ButtonClickEventHandler ButtonClick;

        private TextBlock menuArrow;
        private bool hasHardBorder;
        private ButtonMenuStyle buttonMenuStyle = ButtonMenuStyle.None;

        public RibbonButton()
        {
            DefaultStyleKey = typeof(RibbonButton);
            MouseLeftButtonUp += canvasClickSurface_MouseLeftButtonUp;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            menuArrow = (TextBlock)GetTemplateChild(MenuArrow);
            // Re-runs the ButtonMenuStyle setter now that the arrow part exists, because a style
            // set before the template had nowhere to write its glyph.
            ButtonMenuStyle = buttonMenuStyle;
        }

        /// <summary>
        /// The click: opens or closes the button's menu, else raises ButtonClick. Called with nulls it shows a click.
        /// </summary>
        public void canvasClickSurface_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Real clicks are dropped while the ribbon sets StopMouseEvents; code calls with a
            // null event still run.
            if (Ribbon.IgnoresMouse(this, e))
                return;

            Background = Helper.GetBrush(LinearGradientBrushes.LargeButtonHighlightAndSelected);
            Mellelix.Silverlight.Controls.Menu.Menu menu = FindMenu();
            // With a menu the click only toggles it and ButtonClick is not raised; without one,
            // ButtonClick fires if anything subscribed.
            if (menu != null)
            {
                if (menu.Visibility == Visibility.Visible)
                    menu.Hide(false);
                else
                {
                    UIElement host = VisualTreeHelper.GetParent(menu) as UIElement;
                    // The button's top-left corner is translated into the menu's parent
                    // coordinates and moved down by the button's height, so the menu opens just
                    // under it: a button at (120, 10) in that parent and 66 high opens the menu at
                    // (120, 76). With no parent the origin (0, 0) is used before the offset.
                    Point position = host == null ? new Point() : TransformToVisual(host).Transform(new Point());
                    menu.Show(false, new Point(position.X, position.Y + ActualHeight));
                }
            }
            else if (ButtonClick != null)
                ButtonClick(this, e);
        }

        /// <summary>
        /// The Menu with ID MenuID in the owning Ribbon's Menus
        /// </summary>
        private Mellelix.Silverlight.Controls.Menu.Menu FindMenu()
        {
            Ribbon ribbon = Ribbon.Of(this);
            // No ribbon or an empty MenuID yields null; otherwise the first menu whose ID matches
            // wins.
            if (ribbon != null && !string.IsNullOrEmpty(MenuID))
                foreach (Mellelix.Silverlight.Controls.Menu.Menu menu in ribbon.Menus)
                    if (menu.ID == MenuID)
                        return menu;
            return null;
        }

        public void SetMenuTitle(string title)
        {
            Mellelix.Silverlight.Controls.Menu.Menu menu = FindMenu();
            // Does nothing when no menu is found.
            if (menu != null)
                menu.Title = title;
        }

        /// <summary>
        /// Clears the pressed look and closes the open menu
        /// </summary>
        public void ResetVisualStyle()
        {
            Background = null;
            Mellelix.Silverlight.Controls.Menu.Menu menu = FindMenu();
            if (menu != null && menu.Visibility == Visibility.Visible)
                menu.Hide(false);
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// The ID of a Menu in the owning Ribbon's Menus
        /// </summary>
        public string MenuID { get; set; }

        /// <summary>
        /// Draws a permanent border, as on backstage buttons
        /// </summary>
        public bool HasHardBorder
        {
            get { return hasHardBorder; }
            set
            {
                hasHardBorder = value;
                // true draws a one-pixel outer border; false removes both brush and thickness.
                BorderBrush = value ? Helper.GetBrush(SolidColorBrushes.LargeButtonOuterBorder) : null;
                BorderThickness = new Thickness(value ? 1 : 0);
            }
        }

        /// <summary>
        /// How the drop-down is indicated
        /// </summary>
        public ButtonMenuStyle ButtonMenuStyle
        {
            get { return buttonMenuStyle; }
            set
            {
                buttonMenuStyle = value;
                // RightArrow shows a right-pointing triangle; any other non-None style, or None on
                // a button that has a menu, shows a down-pointing triangle; otherwise the arrow is
                // blank. Before the template is applied only the field is stored.
                if (menuArrow != null)
                    menuArrow.Text = value == ButtonMenuStyle.RightArrow ? "\u25B8" : value != ButtonMenuStyle.None || FindMenu() != null ? "\u25BE" : "";
            }
        }
    }
}
