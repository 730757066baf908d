/*
 * Builds a classic two-level drop-down menu bar from menu metadata. CreateControls walks metaData
 * in order. A top-level entry with children becomes a bar item whose content is a grid holding a
 * background and an empty stack panel. Every other entry is appended to the stack panel of its
 * parent, which is found by name in menuItems. Because a child looks up a parent that already
 * exists, metadata must list each parent before its children. Leaf items get mouse handling, and
 * items with children get their own grid so later entries can nest under them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Shapes;
using Mellelix.Silverlight.Controls;
using Mellelix.Silverlight.Controls.Menu;
using Mellelix.Silverlight.Controls.Ribbon;

namespace TransitionCommon
{
    public partial class Office2003RootMenuToolBar : Office2003ToolbarBase
    {
        /// <summary>
        /// Holds every control created, in metadata order, including nested ones. GetMenuParent
        /// searches this list, so the first item with a matching name is taken as the parent.
        /// </summary>
        protected List<Mellelix.Silverlight.Controls.Menu.MenuItem> menuItems = new List<Mellelix.Silverlight.Controls.Menu.MenuItem>();


        public Office2003RootMenuToolBar()
            : base()
        {
            LoadMergedResourceFromFile("Templates.xaml");            
            InitializeComponent();
        }


        public override void CreateControls()
        {
            foreach (TransitionCommon.MenuItemMetaData mi in metaData)
            {
                MenuItemTextBlocks mitb = new MenuItemTextBlocks(mi, Culture);
                Mellelix.Silverlight.Controls.Menu.MenuItem menu = new Mellelix.Silverlight.Controls.Menu.MenuItem();
                mi.SetControl(menu);
                menuItems.Add(menu);

                // Only entries that have children and no parent go on the bar itself.
                if (mi.HasChildren && string.IsNullOrEmpty(mi.Parent))
                {
                    menu.Name = mi.Name;
                    if (mi.Width > 0)
                        menu.Width = mi.Width;
                    menu.Height = 22;
                    menu.Label = mitb.TextAsTextBlock();
                    menu.SubmenuIndicator = mi.HasChildren;

                    // Grid child 0 is the background and child 1 is the stack panel. The child
                    // branch later reads Children[1] by position, so this order must stay.
                    var grid = new Grid();
                    grid.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    grid.Children.Add(new SubmenuBackground2003());
                    var container = new StackPanel();
                    grid.Children.Add(container);

                    menu.Content = grid;

                    RootMenuList.Children.Add(menu);

                    menu.Template = (ControlTemplate)Application.Current.Resources["VerticalSubmenu2003"];  
                }
                else
                {
                    menu.Name = mi.Name;
                    menu.Height = 22;
                    menu.Label = mitb.TextAsTextBlock();
                    menu.Shortcut = mi.Shortcut;
                    if (!string.IsNullOrEmpty(mi.IconName))
                        menu.Icon = ConfigManager.GetIcon(mi.IconName);

                    menu.SubmenuIndicator = mi.HasChildren;

                    // The parent's content is cast to Grid and its second child to StackPanel,
                    // which relies on the layout built for parents.
                    var parentMenu = GetMenuParent(mi.Parent);
                    var grid = (Grid)parentMenu.Content;
                    var container = (StackPanel)grid.Children[1];

                    if(container.Children.Count == 0)
                    {
                        // fix for icons sticking out
                        container.Children.Add(GetOpaqueSpacer());
                    }
                    // Each item is preceded by a 1-pixel transparent spacer, so with the one added
                    // above, the first item in a submenu has two.
                    container.Children.Add(GetOpaqueSpacer());
                    container.Children.Add(menu);

                    // A separator is a 2-pixel transparent gap followed by a 2-pixel coloured
                    // line, inset 31 pixels on the left and 2 on the right.
                    if(mi.HasSeperator)
                    {
                        //spacer
                        var space = GetOpaqueSpacer();
                        space.Height = 2;
                        container.Children.Add(space);
                        Rectangle r = new Rectangle();
                        r.Height = 2;
                        r.Fill = new SolidColorBrush(Color.FromArgb(255, 110, 109, 143));
                        r.Opacity = 1;
                        r.Margin = new Thickness(31, 0, 2, 0);                        
                        container.Children.Add(r);
                    }

                    // An item with children gets a fresh grid in the same child-0/child-1 layout,
                    // so its own children can find it through GetMenuParent. Only leaf items get
                    // mouse handling.
                    if (mi.HasChildren)
                    {
                        grid = new Grid();
                        grid.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                        grid.Children.Add(new SubmenuBackground2003());
                        container = new StackPanel();
                        grid.Children.Add(container);

                        menu.Content = grid;
                    }
                    else
                    {
                        AddMouseEventHandling(menu);
                    }                                           

                    // Every nested item uses this template unless the name-matched special case
                    // below overrides it.
                    menu.Template = (ControlTemplate)Application.Current.Resources["MenuItemControlTemplate1"];
                    
                    //special case
                    if(menu.Name == "MenubarFormatBackgroundNoFill")
                    {
                        // This one item, matched by name, is made 131 high with an empty label and
                        // a larger template.
                        menu.Height = 131;
                        menu.Label.Text = "";
                        menu.Template = (ControlTemplate)Application.Current.Resources["LargeVerticalSubmenu2003"];
                    }
                    
                }

            }
        }

        /// <summary>
        /// Builds a fully transparent rectangle used as vertical filler. Its margins plus width
        /// take up 84 + 26 + 83 = 193 pixels across.
        /// </summary>
        private Rectangle GetOpaqueSpacer()
        {
            Rectangle r = new Rectangle();
            r.Fill = new SolidColorBrush(Colors.Black);
            r.Stroke = new SolidColorBrush(Colors.Black);
            r.Opacity = 0;
            r.Height = 1;
            r.Width = 26;
            r.Margin = new Thickness(84, 0, 83, 0);

            return r;
        }

        /// <summary>
        /// Performs a linear search by Name over menuItems and returns the first match, or null
        /// when none matches.
        /// </summary>
        private Mellelix.Silverlight.Controls.Menu.MenuItem GetMenuParent(string name)
        {
            foreach(Mellelix.Silverlight.Controls.Menu.MenuItem mi in menuItems)
            {
                if (mi.Name == name)
                    return mi;
            }
            return null;
        }
    }
}
