/*
 * Tests the ribbon, menu, input, clipboard and helper controls, mostly on elements built alone.
 * Shown resets the plugin, makes the element the root visual of a new Application and lets layout
 * run, so template parts can be found by name. Ribbon tests load the small ribbon in RibbonXaml.
 * Highlights and visibilities are read straight from named template parts through
 * Helper.GetChildByName. Several tests call click-surface handlers directly with null arguments,
 * to act as a sequence step instead of the mouse.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using Mellelix.Silverlight.Controls;
using Mellelix.Silverlight.Controls.Input;
using Mellelix.Silverlight.Controls.Menu;
using Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing;
using Mellelix.Silverlight.Controls.Ribbon;
using TransitionCommon;
using Xunit;
using Clipboard = Mellelix.Silverlight.Controls.Clipboard;
using Document = Mellelix.Silverlight.Controls.Input.Document;

public class ControlsTests
{
    /// <summary>
    /// Maps the default and x namespaces, and gives the ribbon and menu prefixes their CLR
    /// namespace and assembly so XamlReader can create those controls.
    /// </summary>
    const string Xmlns = "xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\""
        + " xmlns:ribbon=\"clr-namespace:Mellelix.Silverlight.Controls.Ribbon;assembly=Mellelix.Silverlight.Controls\""
        + " xmlns:menu=\"clr-namespace:Mellelix.Silverlight.Controls.Menu;assembly=Mellelix.Silverlight.Controls\"";

    /// <summary>
    /// PasteMenu is linked to the Paste button through MenuID. Cut has no menu, Bold sits inside a
    /// button group, and Layout is a third tab, which gives the cases the tests below need.
    /// </summary>
    const string RibbonXaml = "<ribbon:Ribbon " + Xmlns + ">"
        + "<ribbon:Ribbon.Menus><menu:Menu ID=\"PasteMenu\">"
        + "<menu:MenuTitleItem x:Name=\"PasteTitle\" Text=\"Paste Options\" />"
        + "<menu:MenuItem x:Name=\"PasteSpecial\" Text=\"Paste Special...\" Shortcut=\"Ctrl+Alt+V\" />"
        + "<menu:MenuSeparator />"
        + "<menu:LargeMenuItem x:Name=\"PasteLarge\" Text=\"Paste\" Text2=\"as is\" />"
        + "</menu:Menu></ribbon:Ribbon.Menus>"
        + "<ribbon:RibbonTab x:Name=\"Home\" Title=\"Home\">"
        + "<ribbon:RibbonTabGroup x:Name=\"ClipboardGroup\" Title=\"Clipboard\">"
        + "<ribbon:RibbonButton x:Name=\"Paste\" Text=\"Paste\" MenuID=\"PasteMenu\" />"
        + "<ribbon:RibbonButton x:Name=\"Cut\" Text=\"Cut\" />"
        + "</ribbon:RibbonTabGroup>"
        + "<ribbon:RibbonTabGroup Title=\"Font\"><ribbon:RibbonButtonGroup><ribbon:RibbonButtonGroupButton x:Name=\"Bold\" /></ribbon:RibbonButtonGroup></ribbon:RibbonTabGroup>"
        + "</ribbon:RibbonTab>"
        + "<ribbon:RibbonTab x:Name=\"Insert\" Title=\"Insert\" />"
        + "<ribbon:RibbonTab x:Name=\"Layout\" Title=\"Page Layout\" />"
        + "</ribbon:Ribbon>";

    // a fresh stand-in whose page shows the element, laid out once
    static T Shown<T>(T element) where T : UIElement
    {
        Plugin.Reset();
        new Application().RootVisual = element;
        // Lets 20 ms pass so the element is laid out and its template parts exist.
        Plugin.Advance(20);
        return element;
    }

    static Visibility GroupsVisibility(RibbonTab tab)
    {
        // GroupsPanel holds a tab's groups, and its Visibility shows whether that tab is the
        // selected one.
        return ((UIElement)Helper.GetChildByName(tab, RibbonTab.GroupsPanel)).Visibility;
    }

    static Brush Highlight(Control item, string part)
    {
        // The named Border carries the highlight brush, and a null Background means the item is
        // not highlighted.
        return ((Border)Helper.GetChildByName(item, part)).Background;
    }

    [Fact]
    public void GetBrushReadsTheNamedBrushOrNull()
    {
        // The solid, linear and radial cases each read a different kind of brush by name.
        Assert.Equal(Color.FromArgb(255, 0xFF, 0xF5, 0xD8), ((SolidColorBrush)Helper.GetBrush(SolidColorBrushes.LargeButtonOuterBorder)).Color);

        var linear = (LinearGradientBrush)Helper.GetBrush(LinearGradientBrushes.MenuItemHighlightEnabled);
        Assert.Equal(new Point(0.5, 1), linear.EndPoint);
        Assert.Equal(2, linear.GradientStops.Count);
        Assert.Equal(1.0, linear.GradientStops[1].Offset);

        var radial = (RadialGradientBrush)Helper.GetBrush(RadialGradientBrushes.OfficeButtonHighlightClick);
        Assert.Equal(0.5, radial.RadiusX);
        Assert.Equal(2, radial.GradientStops.Count);

        // A value that names no brush gives null instead of throwing.
        Assert.Null(Helper.GetBrush(ButtonFormat.Large));

        // a culture with a decimal comma reads the same numbers
        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
        // The finally block restores the culture even if an assert fails, so later tests do not
        // run under a decimal comma.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            radial = (RadialGradientBrush)Helper.GetBrush(RadialGradientBrushes.OfficeButtonHighlightClick);
            Assert.Equal(0.5, radial.RadiusX);
            Assert.Equal(new Point(0.5, 0.5), radial.Center);
        }
        finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void HexToColorReadsSixAndEightDigits()
    {
        // Six digits take alpha 255, with or without a leading #. Eight digits put alpha first, so
        // 80 hex gives 128. Four digits throw.
        Assert.Equal(Color.FromArgb(255, 0x12, 0x34, 0x56), Helper.HexToColor("#123456"));
        Assert.Equal(Color.FromArgb(0x80, 0x12, 0x34, 0x56), Helper.HexToColor("80123456"));
        Assert.Throws<ArgumentOutOfRangeException>(() => Helper.HexToColor("#1234"));
    }

    [Fact]
    public void ParsePointSplitsAtTheComma()
    {
        // The text before the comma becomes X and the text after it becomes Y.
        Assert.Equal(new Point(93, 11213), Helper.ParsePoint("93,11213"));
    }

    [Fact]
    public void ClipboardGoesThroughThePage()
    {
        Plugin.Reset();
        // SetText reports success, the text lands in the plugin's Clipboard, and GetText gives it
        // back.
        Assert.True(Clipboard.SetText("<ArrayOfTransitionSequence />"));
        Assert.Equal("<ArrayOfTransitionSequence />", Plugin.Clipboard);
        Assert.Equal("<ArrayOfTransitionSequence />", Clipboard.GetText());
    }

    [Fact]
    public void CreateNewLaysOutTheDocumentPartsAndNumbersTheNext()
    {
        using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
        {
            // Clears any Document* folders first so that numbering starts at Document1.
            foreach (string dir in store.GetDirectoryNames("Document*"))
                DeleteDirectory(store, dir);

            // CreateNew lays the docx out as a folder in isolated storage, with its docProps and
            // word parts as files inside it.
            new Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing.Document().CreateNew();
            Assert.True(store.FileExists("Document1.docx/docProps/app.xml"));
            Assert.True(store.FileExists("Document1.docx/docProps/core.xml"));
            Assert.True(store.FileExists("Document1.docx/word/fontTable.xml"));
            Assert.True(store.FileExists("Document1.docx/word/settings.xml"));
            Assert.True(store.FileExists("Document1.docx/word/styles.xml"));
            Assert.True(store.FileExists("Document1.docx/word/webSettings.xml"));

            new Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing.Document().CreateNew();
            // A second document takes the next number.
            Assert.True(store.DirectoryExists("Document2.docx"));

            // Removes the folders again so later runs also start numbering at 1.
            foreach (string dir in store.GetDirectoryNames("Document*"))
                DeleteDirectory(store, dir);
        }
    }

    /// <summary>
    /// IsolatedStorageFile.DeleteDirectory removes only empty folders. So the files go first, each
    /// subfolder is emptied by recursion, and the folder itself goes last. GetFileNames gives bare
    /// names, which is why dir is prefixed.
    /// </summary>
    static void DeleteDirectory(IsolatedStorageFile store, string dir)
    {
        foreach (string file in store.GetFileNames(dir + "/*"))
            store.DeleteFile(dir + "/" + file);
        foreach (string sub in store.GetDirectoryNames(dir + "/*"))
            DeleteDirectory(store, dir + "/" + sub);
        store.DeleteDirectory(dir);
    }

    [Fact]
    public void AppVersionParsesFormatsAndChecksItsRange()
    {
        var v = new AppVersion("12.34");
        Assert.Equal(12, v.Major);
        Assert.Equal(34, v.Minor);
        // ToString pads Major to two digits and Minor to four, so 12.34 gives 12.0034 and 3 gives
        // 03.0000.
        Assert.Equal("12.0034", v.ToString());
        Assert.Equal("03.0000", new AppVersion("3").ToString());
        // 100 and 10000, the first values past two and four digits, throw.
        Assert.Throws<ArgumentOutOfRangeException>(() => v.Major = 100);
        Assert.Throws<ArgumentOutOfRangeException>(() => v.Minor = 10000);
    }

    [Fact]
    public void SelectedTabIndexShowsOneTabOrNone()
    {
        var ribbon = Shown((Ribbon)XamlReader.Load(RibbonXaml));
        // Tab 0 starts selected with its groups visible, and tab 1's groups are collapsed.
        Assert.Equal(Visibility.Visible, GroupsVisibility(ribbon.Tabs[0]));
        Assert.Equal(Visibility.Collapsed, GroupsVisibility(ribbon.Tabs[1]));

        // a sequence step selects the tab through its ribbon
        TransitionObjectBase.CreateObject(ribbon.Tabs[2]).Activate();
        // Selecting tab 2 collapses the groups of the previously selected tab.
        Assert.Equal(2, ribbon.SelectedTabIndex);
        Assert.Equal(Visibility.Collapsed, GroupsVisibility(ribbon.Tabs[0]));
        Assert.Equal(Visibility.Visible, GroupsVisibility(ribbon.Tabs[2]));

        // A value of -1 selects no tab and collapses the groups of every tab.
        ribbon.SelectedTabIndex = -1;
        foreach (RibbonTab tab in ribbon.Tabs)
            Assert.Equal(Visibility.Collapsed, GroupsVisibility(tab));
    }

    [Fact]
    public void ApplicationButtonOpensAndClosesTheMainMenu()
    {
        var ribbon = Shown((Ribbon)XamlReader.Load(RibbonXaml));
        // FindTemplateChild looks up parts of the ribbon's own template by name.
        var mainMenu = (UIElement)ribbon.FindTemplateChild(Ribbon.MainMenu);
        Assert.Equal(Visibility.Collapsed, mainMenu.Visibility);

        // Each call flips the main menu between collapsed and visible.
        ribbon.ToggleOfficeButton();
        Assert.Equal(Visibility.Visible, mainMenu.Visibility);
        ribbon.ToggleOfficeButton();
        Assert.Equal(Visibility.Collapsed, mainMenu.Visibility);

        var officeButton = (UIElement)ribbon.FindTemplateChild(Ribbon.OfficeButton);
        Plugin.MouseUp(officeButton, new Point());
        Assert.Equal(Visibility.Visible, mainMenu.Visibility);
        ribbon.StopMouseEvents = true;
        // With StopMouseEvents set, this second mouse up does not close the menu, which shows that
        // mouse input is ignored.
        Plugin.MouseUp(officeButton, new Point());
        Assert.Equal(Visibility.Visible, mainMenu.Visibility);
    }

    [Fact]
    public void RibbonButtonOpensItsMenuOrReportsTheClick()
    {
        var ribbon = Shown((Ribbon)XamlReader.Load(RibbonXaml));
        var paste = (RibbonButton)ribbon.FindName("Paste");
        Menu menu = ribbon.Menus[0];
        Assert.Equal(Visibility.Collapsed, menu.Visibility);
        // A button with a MenuID shows the small down triangle as its arrow.
        Assert.Equal("\u25BE", ((TextBlock)Helper.GetChildByName(paste, RibbonButton.MenuArrow)).Text);

        Plugin.MouseDown(paste, new Point());
        Plugin.MouseUp(paste, new Point());
        Plugin.Advance(20);
        Assert.Equal(Visibility.Visible, menu.Visibility);
        // The menu opens at the button's bottom-left corner. Both points are mapped to root
        // coordinates and compared.
        Point below = paste.TransformToVisual(null).Transform(new Point(0, paste.ActualHeight));
        Assert.Equal(below, menu.TransformToVisual(null).Transform(new Point()));
        // An open menu leaves the button with a background, which ResetVisualStyle clears below.
        Assert.NotNull(paste.Background);

        // a display-only ribbon ignores the mouse, but a sequence still closes the menu
        ribbon.StopMouseEvents = true;
        Plugin.MouseUp(paste, new Point());
        Plugin.Advance(400);
        Assert.Equal(Visibility.Visible, menu.Visibility);
        // Calling the handler with null sender and args acts as a sequence step, and 400 ms lets
        // the menu finish collapsing.
        paste.canvasClickSurface_MouseLeftButtonUp(null, null);
        Plugin.Advance(400);
        Assert.Equal(Visibility.Collapsed, menu.Visibility);
        paste.ResetVisualStyle();
        Assert.Null(paste.Background);

        var cut = (RibbonButton)ribbon.FindName("Cut");
        object clicked = null;
        cut.ButtonClick += (sender, e) => clicked = sender;
        // Cut has no menu, so the same handler raises ButtonClick with the button as sender.
        cut.canvasClickSurface_MouseLeftButtonUp(null, null);
        Assert.Same(cut, clicked);
    }

    [Fact]
    public void SetMenuTitleShowsOnTheMenu()
    {
        var ribbon = Shown((Ribbon)XamlReader.Load(RibbonXaml));
        ((RibbonButton)ribbon.FindName("Paste")).SetMenuTitle("Paste Options:");
        // The button writes the title into the title part of the menu it opens.
        Assert.Equal("Paste Options:", ((TextBlock)Helper.GetChildByName(ribbon.Menus[0], Menu.MenuTitle)).Text);
    }

    [Fact]
    public void MenuArrowFollowsTheMenuStyle()
    {
        var ribbon = Shown((Ribbon)XamlReader.Load(RibbonXaml));
        var cut = (RibbonButton)ribbon.FindName("Cut");
        var arrow = (TextBlock)Helper.GetChildByName(cut, RibbonButton.MenuArrow);
        // With the default style Cut shows no arrow. Split shows the down triangle and RightArrow
        // shows a right-pointing one.
        Assert.Equal("", arrow.Text);
        cut.ButtonMenuStyle = ButtonMenuStyle.Split;
        Assert.Equal("\u25BE", arrow.Text);
        cut.ButtonMenuStyle = ButtonMenuStyle.RightArrow;
        Assert.Equal("\u25B8", arrow.Text);
    }

    [Fact]
    public void RibbonButtonGroupButtonShowsOnlyTheCodesPressWhenTheRibbonIgnoresTheMouse()
    {
        var ribbon = Shown((Ribbon)XamlReader.Load(RibbonXaml));
        var bold = (RibbonButtonGroupButton)ribbon.FindName("Bold");
        ribbon.StopMouseEvents = true;
        Plugin.MouseDown(bold, new Point());
        // The mouse down is ignored, so no press highlight shows, while activating the button as a
        // step does show it.
        Assert.Null(Highlight(bold, RibbonButtonGroupButton.ButtonBorder));

        TransitionObjectBase.CreateObject(bold).Activate();
        Assert.NotNull(Highlight(bold, RibbonButtonGroupButton.ButtonBorder));
    }

    [Fact]
    public void MenuShowThenHideRunsItsLayoutAndRaisesClosing()
    {
        var menu = new Menu();
        menu.MenuItems.Add(new MenuItem { Text = "Find" });
        menu.MenuItems.Add(new MenuSeparator());
        menu.MenuItems.Add(new MenuItem { Text = "Go To" });
        var canvas = new Canvas();
        canvas.Children.Add(menu);
        Shown(canvas);
        Assert.Equal(Visibility.Collapsed, menu.Visibility);

        // Places the menu at (10, 20) on its canvas. The 20 ms lets layout set RealWidth and each
        // row's YOffset.
        menu.Show(false, new Point(10, 20));
        Plugin.Advance(20);
        Assert.Equal(Visibility.Visible, menu.Visibility);
        Assert.Equal(10.0, Canvas.GetLeft(menu));
        Assert.True(menu.RealWidth > 3);
        // Rows stack with no gap, so item 2 starts one item height plus the separator's RealHeight
        // below item 0, compared to 3 decimal places.
        Assert.Equal(((MenuItem)menu.MenuItems[2]).ActualHeight, ((MenuItem)menu.MenuItems[2]).YOffset - ((MenuItem)menu.MenuItems[0]).YOffset - ((MenuSeparator)menu.MenuItems[1]).RealHeight, 3);

        bool closing = false;
        menu.Closing += (sender, e) => closing = true;
        menu.Hide(false);
        // Closing is raised as soon as Hide is called, before the 400 ms the menu takes to
        // collapse.
        Assert.True(closing);
        Plugin.Advance(400);
        Assert.Equal(Visibility.Collapsed, menu.Visibility);
        // A hidden menu is parked at left -5000, off the canvas.
        Assert.Equal(-5000.0, Canvas.GetLeft(menu));
    }

    [Fact]
    public void MenuItemSelectShowsTheHighlight()
    {
        var item = Shown(new MenuItem { Text = "Paste Special..." });
        Assert.Null(Highlight(item, MenuItem.BorderHighlight));
        item.Select();
        Assert.NotNull(Highlight(item, MenuItem.BorderHighlight));
        item.Deselect();
        Assert.Null(Highlight(item, MenuItem.BorderHighlight));
        // SubMenuOpen keeps the highlight on without a call to Select.
        item.SubMenuOpen = true;
        Assert.NotNull(Highlight(item, MenuItem.BorderHighlight));
    }

    [Fact]
    public void AMenuRowSelectedBeforeItsTemplateShowsTheHighlightOnceShown()
    {
        var title = new MenuTitleItem { Text = "Paste Options" };
        ITransitionObject step = TransitionObjectBase.CreateObject(title);
        step.Activate();
        Shown(title);
        // The activation happened before any template existed, yet the highlight must appear once
        // the row is shown.
        Assert.NotNull(Highlight(title, MenuItem.BorderHighlight));
        step.Deactivate();
        Assert.Null(Highlight(title, MenuItem.BorderHighlight));
    }

    static LargeButtonGroupMenuItem LargeGroup(params string[] toggleGroupIDs)
    {
        // Creates one LargeMenuButton for each ToggleGroupID given, in order, then shows the
        // group.
        var group = new LargeButtonGroupMenuItem();
        foreach (string id in toggleGroupIDs)
            group.Buttons.Add(new LargeMenuButton { ToggleGroupID = id });
        return Shown(group);
    }

    static void Press(LargeMenuButton button)
    {
        // Down and then up on the icon click surface make one full press.
        button.canvasMenuButtonIconClickSurface_MouseLeftButtonDown(null, null);
        button.canvasMenuButtonIconClickSurface_MouseLeftButtonUp(null, null);
    }

    [Fact]
    public void LargeButtonGroupTogglesAsOneGroup()
    {
        var group = LargeGroup("", "", "");
        // With IsToggleGroup and empty IDs the whole group acts as one radio set, so pressing
        // button 2 moves SelectedIndex from 1 to 2.
        group.IsToggleGroup = true;
        group.SelectedIndex = 1;
        Assert.True(group.Buttons[1].IsSelected);

        Press(group.Buttons[2]);
        Assert.Equal(2, group.SelectedIndex);
        Assert.False(group.Buttons[1].IsSelected);
        Assert.True(group.Buttons[2].IsSelected);
        Assert.NotNull(Highlight(group.Buttons[2], LargeMenuButton.ButtonBorder));
    }

    [Fact]
    public void LargeButtonGroupTogglesByToggleGroupID()
    {
        var group = LargeGroup("a", "a", "");
        // Without IsToggleGroup, the two buttons sharing ID a act as a radio pair.
        group.SelectedIndex = 0;
        Press(group.Buttons[1]);
        Assert.False(group.Buttons[0].IsSelected);
        Assert.True(group.Buttons[1].IsSelected);

        // a plain button is pressed and released, and leaves the others alone
        Press(group.Buttons[2]);
        Assert.False(group.Buttons[2].IsSelected);
        Assert.True(group.Buttons[1].IsSelected);
    }

    [Fact]
    public void MenuButtonShowsPressedOnlyWhileDown()
    {
        var group = new ButtonGroupMenuItem();
        group.Buttons.Add(new MenuButton());
        Shown(group);
        MenuButton button = group.Buttons[0];

        Plugin.MouseDown(button, new Point());
        // The pressed border shows between mouse down and mouse up and is gone after the release.
        Assert.NotNull(Highlight(button, MenuButton.ButtonBorder));
        Plugin.MouseUp(button, new Point());
        Assert.Null(Highlight(button, MenuButton.ButtonBorder));
    }

    [Fact]
    public void ButtonGroupMenuItemTogglesLikeItsLargeTwin()
    {
        var group = new ButtonGroupMenuItem();
        for (int i = 0; i < 3; i++)
            group.Buttons.Add(new MenuButton());
        group.IsToggleGroup = true;
        Shown(group);
        group.SelectedIndex = 0;

        group.Buttons[1].canvasMenuButtonIconClickSurface_MouseLeftButtonDown(null, null);
        group.Buttons[1].canvasMenuButtonIconClickSurface_MouseLeftButtonUp(null, null);
        // The radio behavior matches LargeButtonGroupMenuItem, so pressing button 1 moves the
        // selection off button 0.
        Assert.Equal(1, group.SelectedIndex);
        Assert.False(group.Buttons[0].IsSelected);
        Assert.True(group.Buttons[1].IsSelected);

        group.IsToggleGroup = false;
        // With IsToggleGroup off, a mouse up alone on the selected button clears its selection.
        group.Buttons[1].canvasMenuButtonIconClickSurface_MouseLeftButtonUp(null, null);
        Assert.False(group.Buttons[1].IsSelected);
    }

    [Fact]
    public void DocumentPageTakesItsMarginsAndBecomesTheActivePage()
    {
        var document = new Document();
        document.Pages.Add(new DocumentPage());
        document.Pages.Add(new DocumentPage { LeftMargin = 100 });
        Shown(document);

        DocumentPage page = document.Pages[1];
        Assert.Equal(816.0, page.Width);
        Assert.Equal(1056.0, page.Height);
        // With LeftMargin 100 the text box sits at left 119, and its width is 816 - 100 - 72 - 38
        // = 606.
        Assert.Equal(119.0, Canvas.GetLeft(page.tbxPageText));
        Assert.Equal(91.0, Canvas.GetTop(page.tbxPageText));
        Assert.Equal(816.0 - 100 - 72 - 38, page.tbxPageText.Width);

        // A mouse down in a page's text box makes that page the active one.
        Plugin.MouseDown(page.tbxPageText, new Point());
        Assert.Equal(1, document.ActivePageIndex);
        Plugin.MouseDown(document.Pages[0].tbxPageText, new Point());
        Assert.Equal(0, document.ActivePageIndex);
    }
}
