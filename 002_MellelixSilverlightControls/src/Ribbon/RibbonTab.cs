/*
 * A tab that gathers its RibbonTabGroup children from XAML content into an observable list and
 * moves them into the template's GroupsPanel the first time a template supplies that part.
 * Selection lives in a private flag that is pushed to the template parts: it shows or collapses
 * the groups panel and paints the header white or clears it. The flag can be set before any
 * template exists, so OnApplyTemplate replays it once the parts are found. HasLoaded turns true on
 * the Loaded event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// A ribbon tab: its header and, while it is selected, its groups
    /// </summary>
    [TemplatePart(Name = TabHeader, Type = typeof(Border))]
    [TemplatePart(Name = GroupsPanel, Type = typeof(StackPanel))]
    [ContentProperty("Groups")]
    public class RibbonTab : Control
    {
        public const string TabHeader = "TabHeader";
        public const string GroupsPanel = "GroupsPanel";

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(RibbonTab), null);

        private Border tabHeader;
        private StackPanel groupsPanel;
        private bool isSelected;

        public RibbonTab()
        {
            DefaultStyleKey = typeof(RibbonTab);
            Groups = new RibbonTabGroupCollection();
            Loaded += (sender, e) => HasLoaded = true;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // groupsPanel doubles as the guard: once it is found, later template applications
            // neither look up the parts again nor re-add the groups. A template without
            // GroupsPanel makes the loop throw as soon as the tab has a group.
            if (groupsPanel == null)
            {
                tabHeader = (Border)GetTemplateChild(TabHeader);
                groupsPanel = (StackPanel)GetTemplateChild(GroupsPanel);
                foreach (RibbonTabGroup group in Groups)
                    groupsPanel.Children.Add(group);
                IsSelected = isSelected;
            }
        }

        /// <summary>
        /// Redraws the tab header for the given width
        /// </summary>
        public void SetPathWidthFigures(double width)
        {
            // Calls made before the header part is found, and widths of zero or less, are ignored
            // and leave the current width.
            if (tabHeader != null && width > 0)
                tabHeader.Width = width;
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public RibbonTabGroupCollection Groups { get; private set; }

        public Ribbon ParentRibbon { get; internal set; }

        /// <summary>
        /// Marks a contextual tab, shown only while its object is selected
        /// </summary>
        public bool IsContextMenu { get; set; }

        public bool HasLoaded { get; private set; }

        internal bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                if (groupsPanel != null)
                    groupsPanel.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
                if (tabHeader != null)
                    tabHeader.Background = value ? new SolidColorBrush(Colors.White) : null;
            }
        }
    }
}
