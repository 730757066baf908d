using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A menu row with icon, text, second line and shortcut; its content is shown below the row
    /// </summary>
    [TemplatePart(Name = MenuItemLayoutRoot, Type = typeof(Grid))]
    [TemplatePart(Name = BorderHighlight, Type = typeof(Border))]
    public class MenuItem : ContentControl, IMenuItem
    {
        public const string MenuItemLayoutRoot = "MenuItemLayoutRoot";
        public const string BorderHighlight = "BorderHighlight";

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(MenuItem), null);
        public static readonly DependencyProperty Text2Property = DependencyProperty.Register("Text2", typeof(string), typeof(MenuItem), null);
        public static readonly DependencyProperty ShortcutProperty = DependencyProperty.Register("Shortcut", typeof(string), typeof(MenuItem), null);
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(MenuItem), null);
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(TextBlock), typeof(MenuItem), null);

        internal Grid menuItemLayoutRoot;
        private Border brdHighlight;
        private bool selected, subMenuOpen;

        public MenuItem()
        {
            DefaultStyleKey = typeof(MenuItem);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // foreign templates (the 2003 ones) have none of these parts
            menuItemLayoutRoot = GetTemplateChild(MenuItemLayoutRoot) as Grid;
            brdHighlight = GetTemplateChild(BorderHighlight) as Border;
            UpdateVisualState();
        }

        /// <summary>
        /// Shows the item highlighted, as if the mouse were over it
        /// </summary>
        public void Select()
        {
            selected = true;
            UpdateVisualState();
        }

        public void Deselect()
        {
            selected = false;
            UpdateVisualState();
        }

        private void UpdateVisualState()
        {
            Highlight(brdHighlight, selected || subMenuOpen);
        }

        internal static void Highlight(Border border, bool highlighted)
        {
            if (border == null)
                return;
            border.Background = highlighted ? Helper.GetBrush(LinearGradientBrushes.MenuItemHighlightEnabled) : null;
            border.BorderBrush = highlighted ? Helper.GetBrush(SolidColorBrushes.MenuItemHighlightEnabledStroke) : null;
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Text2
        {
            get { return (string)GetValue(Text2Property); }
            set { SetValue(Text2Property, value); }
        }

        public string Shortcut
        {
            get { return (string)GetValue(ShortcutProperty); }
            set { SetValue(ShortcutProperty, value); }
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// The icon, another name of Source
        /// </summary>
        public ImageSource Icon
        {
            get { return Source; }
            set { Source = value; }
        }

        /// <summary>
        /// The caption as a ready-made TextBlock (the 2003 menus show it in their own templates)
        /// </summary>
        public TextBlock Label
        {
            get { return (TextBlock)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// Marks an item that has a submenu (the 2003 menus draw it in their own templates)
        /// </summary>
        public bool SubmenuIndicator { get; set; }

        /// <summary>
        /// Keeps the item in its "submenu open" state
        /// </summary>
        public bool SubMenuOpen
        {
            get { return subMenuOpen; }
            set { subMenuOpen = value; UpdateVisualState(); }
        }

        #region IMenuItem Members

        public Menu ParentMenu { get; set; }

        public double YOffset { get; set; }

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
