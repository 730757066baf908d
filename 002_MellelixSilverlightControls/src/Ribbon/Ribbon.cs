/*
 * Hosts the ribbon's application menu, quick launch buttons, tabs and drop-down menus, all
 * declared as collections and moved into named template panels on the first template application.
 * Tab selection is driven by SelectedTabIndex: its change callback and every change to Tabs mark
 * only the matching tab as selected. Child controls find their ribbon by walking up the visual
 * tree with Of, which RibbonButton uses to look up menus and to honour StopMouseEvents through
 * IgnoresMouse.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// The ribbon: application button, quick launch bar, tabs and their drop-down menus
    /// </summary>
    [TemplatePart(Name = OfficeButton, Type = typeof(Border))]
    [TemplatePart(Name = MainMenu, Type = typeof(RibbonMainMenu))]
    [TemplatePart(Name = QuickLaunchPanel, Type = typeof(StackPanel))]
    [TemplatePart(Name = TabsPanel, Type = typeof(StackPanel))]
    [TemplatePart(Name = MenusCanvas, Type = typeof(Canvas))]
    [ContentProperty("Tabs")]
    public class Ribbon : Control
    {
        public const string OfficeButton = "OfficeButton";
        public const string MainMenu = "MainMenu";
        public const string QuickLaunchPanel = "QuickLaunchPanel";
        public const string TabsPanel = "TabsPanel";
        public const string MenusCanvas = "MenusCanvas";

        /// <summary>
        /// Default 0 selects the first tab; the callback fires only when the value actually
        /// changes.
        /// </summary>
        public static readonly DependencyProperty SelectedTabIndexProperty =
            DependencyProperty.Register("SelectedTabIndex", typeof(int), typeof(Ribbon), new PropertyMetadata(0, SelectedTabIndexChanged));
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(Ribbon), null);

        private RibbonMainMenu mainMenu;
        private bool templateApplied = false;

        public Ribbon()
        {
            DefaultStyleKey = typeof(Ribbon);
            Tabs = new RibbonTabCollection();
            Menus = new MenuCollection();
            QuickLaunchButtons = new QuickLaunchButtonCollection();
            // Each change re-parents all tabs and reapplies the selection, so a tab added at the
            // selected index becomes selected at once.
            Tabs.CollectionChanged += (sender, e) =>
            {
                foreach (RibbonTab tab in Tabs)
                    tab.ParentRibbon = this;
                SelectTab();
            };
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The body runs once, so a re-applied template does not add the same elements to the
            // panels again. Each named part must exist in the template, or the casts and loops
            // fail.
            if (!templateApplied)
            {
                mainMenu = (RibbonMainMenu)GetTemplateChild(MainMenu);
                ((UIElement)GetTemplateChild(OfficeButton)).MouseLeftButtonUp += officeButton_MouseLeftButtonUp;
                Panel panel = (Panel)GetTemplateChild(QuickLaunchPanel);
                foreach (RibbonButton button in QuickLaunchButtons)
                    panel.Children.Add(button);
                panel = (Panel)GetTemplateChild(TabsPanel);
                foreach (RibbonTab tab in Tabs)
                    panel.Children.Add(tab);
                panel = (Panel)GetTemplateChild(MenusCanvas);
                foreach (Menu.Menu menu in Menus)
                    panel.Children.Add(menu);
                templateApplied = true;
            }
        }

        private void officeButton_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // User clicks on the application button do nothing while StopMouseEvents is set;
            // ToggleOfficeButton can still be called from code.
            if (!StopMouseEvents)
                ToggleOfficeButton();
        }

        private static void SelectedTabIndexChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            ((Ribbon)obj).SelectTab();
        }

        private void SelectTab()
        {
            // With three tabs and SelectedTabIndex 1, tabs 0 and 2 become unselected and tab 1
            // selected; -1 or 5 leaves all three unselected.
            for (int i = 0; i < Tabs.Count; i++)
                Tabs[i].IsSelected = i == SelectedTabIndex;
        }

        /// <summary>
        /// Opens or closes the application menu
        /// </summary>
        public void ToggleOfficeButton()
        {
            // Asks for the template first so that mainMenu has been looked up when this is called
            // from code before the control has rendered.
            ApplyTemplate();
            mainMenu.Visibility = mainMenu.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// The ribbon that holds the element, if any
        /// </summary>
        internal static Ribbon Of(DependencyObject element)
        {
            // Walks up visual parents until a Ribbon or the root; returns null when the element is
            // not inside a ribbon.
            while (element != null && !(element is Ribbon))
                element = VisualTreeHelper.GetParent(element);
            return (Ribbon)element;
        }

        /// <summary>
        /// Whether the user's mouse is ignored for the element
        /// </summary>
        internal static bool IgnoresMouse(DependencyObject element, MouseEventArgs e)
        {
            Ribbon ribbon = Of(element);
            // A null event marks a call from code, which always passes; only real mouse events
            // inside a ribbon with StopMouseEvents set are ignored.
            return e != null && ribbon != null && ribbon.StopMouseEvents;
        }

        public DependencyObject FindTemplateChild(string childName)
        {
            // Exposes the protected GetTemplateChild to outside code; returns null before the
            // template is applied or for an unknown name.
            return GetTemplateChild(childName);
        }

        public RibbonTabCollection Tabs { get; private set; }

        public MenuCollection Menus { get; private set; }

        public QuickLaunchButtonCollection QuickLaunchButtons { get; private set; }

        /// <summary>
        /// The selected tab; -1 selects none
        /// </summary>
        public int SelectedTabIndex
        {
            get { return (int)GetValue(SelectedTabIndexProperty); }
            set { SetValue(SelectedTabIndexProperty, value); }
        }

        /// <summary>
        /// The image of the application button
        /// </summary>
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Makes the ribbon ignore the user's mouse: it only shows what the code does
        /// </summary>
        public bool StopMouseEvents { get; set; }
    }
}
