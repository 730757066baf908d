/*
 * Provides a base user control for ribbon views. It merges shared resource dictionaries into the
 * application once and resolves a control by name anywhere in a ribbon. FindObject searches in a
 * fixed order and returns the first match: menu items, then tabs, groups and their items, then
 * quick-launch buttons, then two template parts, and finally the visual tree of this control.
 * RibbonControl must be set before FindObject is called, since the search starts from it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mellelix.Silverlight.Controls;
using Mellelix.Silverlight.Controls.Ribbon;




namespace TransitionCommon
{
    public class OfficeRibbonBase : UserControl
    {
        /// <summary>
        /// FindObject reads this first, so derived views must assign it before any lookup.
        /// </summary>
        public Ribbon RibbonControl = null;

        public OfficeRibbonBase()
        {
            // Runs in the base constructor, so Styles.xaml is merged before a derived class's
            // constructor body, including its InitializeComponent call.
            LoadMergedResourceFromFile("Styles.xaml");
        }


        public void LoadMergedResourceFromFile(string fileName)
        {
            ResourceDictionary dictionary = new ResourceDictionary();
            // For example, "Templates.xaml" becomes
            // "/TransitionCommon;component/Resources/Templates.xaml".
            string source = string.Format("/TransitionCommon;component/Resources/{0}", fileName);
            dictionary.Source = new Uri(source, UriKind.RelativeOrAbsolute);
            // Comparing by Source stops repeated loads from many control instances adding the same
            // dictionary twice.
            if (!Application.Current.Resources.MergedDictionaries.Any(x => x.Source.Equals(dictionary.Source)))
                Application.Current.Resources.MergedDictionaries.Add(dictionary);
        }
        /// <summary>
        /// Returns the first object whose Name equals name, using exact ordinal comparison. When
        /// nothing earlier matches, it returns whatever the final tree search yields.
        /// </summary>
        public DependencyObject FindObject(string name)
        {
            // Each known menu item type is cast and compared by Name, and other IMenuItem types
            // are skipped. For button groups, the group itself is checked before its buttons.
            foreach (Mellelix.Silverlight.Controls.Menu.Menu menu in RibbonControl.Menus)
            {
                foreach (Mellelix.Silverlight.Controls.Menu.IMenuItem mi in menu.MenuItems)
                {
                    if (mi is Mellelix.Silverlight.Controls.Menu.MenuItem)
                    {
                        var menuItem = mi as Mellelix.Silverlight.Controls.Menu.MenuItem;
                        if (menuItem.Name == name)
                            return menuItem;
                    }

                    else if (mi is Mellelix.Silverlight.Controls.Menu.LargeMenuItem)
                    {
                        var menuItem = mi as Mellelix.Silverlight.Controls.Menu.LargeMenuItem;
                        if (menuItem.Name == name)
                            return menuItem;
                    }

                    else if (mi is Mellelix.Silverlight.Controls.Menu.ButtonGroupMenuItem)
                    {
                        var btnGroup = mi as Mellelix.Silverlight.Controls.Menu.ButtonGroupMenuItem;
                        if (btnGroup.Name == name)
                            return btnGroup;

                        foreach (Mellelix.Silverlight.Controls.Menu.MenuButton button in btnGroup.Buttons)
                        {
                            if (button.Name == name)
                                return button;
                        }
                    }
                    else if (mi is Mellelix.Silverlight.Controls.Menu.LargeButtonGroupMenuItem)
                    {
                        var btnGroup = mi as Mellelix.Silverlight.Controls.Menu.LargeButtonGroupMenuItem;
                        if (btnGroup.Name == name)
                            return btnGroup;

                        foreach (Mellelix.Silverlight.Controls.Menu.LargeMenuButton button in btnGroup.Buttons)
                        {
                            if (button.Name == name)
                                return button;
                        }
                    }

                    else if (mi is Mellelix.Silverlight.Controls.Menu.SingleImageMenuItem)
                    {
                        var smi = mi as Mellelix.Silverlight.Controls.Menu.SingleImageMenuItem;
                        if (smi.Name == name)
                            return smi;
                    }

                    else if (mi is Mellelix.Silverlight.Controls.Menu.MenuTitleItem)
                    {
                        var mti = mi as Mellelix.Silverlight.Controls.Menu.MenuTitleItem;
                        if (mti.Name == name)
                            return mti;
                    }
                }
            }

            // Tabs are searched first, then each tab's groups, then each group's items. A
            // container is always checked before its contents, so a tab sharing a name with a
            // nested control wins.
            foreach (RibbonTab tab in RibbonControl.Tabs)
            {
                if (tab.Name == name)
                    return tab;

                foreach (RibbonTabGroup group in tab.Groups)
                {
                    if (group.Name == name)
                        return group;

                    foreach (FrameworkElement item in group.Items)
                    {
                        if (item.Name == name)
                            return item;

                        // Buttons inside button groups of a stack panel are checked directly,
                        // before the general descendant search below.
                        if (item is RibbonStackPanel)
                        {
                            var stackPanel = item as RibbonStackPanel;
                            foreach (object child in stackPanel.Children)
                            {
                                if (child is RibbonButtonGroup)
                                {
                                    var buttonGroup = child as RibbonButtonGroup;
                                    foreach (RibbonButtonGroupButton button in buttonGroup.Buttons)
                                    {
                                        if (button.Name == name)
                                            return button;
                                    }
                                }
                            }
                        }


                        // Searches the item's descendants. A hit here ends the scan before any
                        // later items or tabs are examined.
                        DependencyObject result = Mellelix.Silverlight.Controls.Helper.GetChildByName(item, name);
                        if (result != null)
                            return result;
                    }

                }

            }

            // Quick-launch buttons are considered only after every tab has been searched.
            foreach(RibbonButton qlbtn in RibbonControl.QuickLaunchButtons)
            {
                if (qlbtn.Name == name)
                    return qlbtn;
            }

            //hack for applicationname and help
            if(name == "ApplicationNameTextBlock")
            {
                // These two names are looked up among the ribbon's template parts. If the part is
                // absent, the search falls through to the final tree walk.
                DependencyObject dobj = RibbonControl.FindTemplateChild(name);
                if (dobj != null)
                    return dobj;
            }
            if (name == "ribbonHelp")
            {
                DependencyObject dobj = RibbonControl.FindTemplateChild(name);
                if (dobj != null)
                    return dobj;
            }

            // As a last resort, searches the descendants of this control and returns that result
            // as is.
            return Helper.GetChildByName(this, name);
        
        }

    }

}
