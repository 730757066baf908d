using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Mellelix.Silverlight.Controls.Input;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// Menu
    /// </summary>
    [TemplatePart(Name = Menu.MenuLayoutRoot,               Type = typeof(Canvas))]
    [TemplatePart(Name = Menu.AnimateVisibility,            Type = typeof(Storyboard))]
    [TemplatePart(Name = Menu.VisibilityAnimation,          Type = typeof(DoubleAnimation))]
    [TemplatePart(Name = Menu.RectBackgroundShadow,         Type = typeof(Rectangle))]
    [TemplatePart(Name = Menu.RectBackground,               Type = typeof(Rectangle))]
    [TemplatePart(Name = Menu.RectIconBorder,               Type = typeof(Rectangle))]
    [TemplatePart(Name = Menu.LineIconBorder,               Type = typeof(Line))]
    [TemplatePart(Name = Menu.LineIconBorderClip,           Type = typeof(RectangleGeometry))]
    [TemplatePart(Name = Menu.SkPnlMenuItems,               Type = typeof(StackPanel))]
    [TemplatePart(Name = Menu.GridResizeBar,                Type = typeof(Grid))]
    [TemplatePart(Name = Menu.CanvasResizeBar,              Type = typeof(Canvas))]
    [TemplatePart(Name = Menu.LineResizeBarBorder,          Type = typeof(Line))]
    [TemplatePart(Name = Menu.RectResizeBarBorderClip,      Type = typeof(RectangleGeometry))]
    [TemplatePart(Name = Menu.ImgDragVertical,              Type = typeof(Image))]
    [TemplatePart(Name = Menu.ImgDragBoth,                  Type = typeof(Image))]
    [TemplatePart(Name = Menu.MenuTitleBorder,              Type = typeof(Border))]
    [TemplatePart(Name = Menu.MenuTitle,                    Type = typeof(TextBlock))]
    [ContentProperty("MenuItems")]
    public class Menu : Control
    {
        #region Constants
        public const string MenuLayoutRoot                  = "MenuLayoutRoot";
        public const string AnimateVisibility               = "AnimateVisibility";
        public const string VisibilityAnimation             = "VisibilityAnimation";
        public const string RectBackgroundShadow            = "RectBackgroundShadow";
        public const string RectBackground                  = "RectBackground";
        public const string RectIconBorder                  = "RectIconBorder";
        public const string LineIconBorder                  = "LineIconBorder";
        public const string LineIconBorderClip              = "LineIconBorderClip";
        public const string SkPnlMenuItems                  = "SkPnlMenuItems";
        public const string GridResizeBar                   = "GridResizeBar";
        public const string CanvasResizeBar                 = "CanvasResizeBar";
        public const string LineResizeBarBorder             = "LineResizeBarBorder";
        public const string RectResizeBarBorderClip         = "RectResizeBarBorderClip";
        public const string ImgDragVertical                 = "ImgDragVertical";
        public const string ImgDragBoth                     = "ImgDragBoth";
        public const string MenuTitleBorder                 = "MenuTitleBorder";
        public const string MenuTitle                       = "MenuTitle";
        #endregion

        #region Dependency Properties
        public static readonly DependencyProperty MenuItemsProperty = 
            DependencyProperty.Register("MenuItems", typeof(MenuItemCollection), typeof(Menu), null);
        public static readonly DependencyProperty IDProperty = 
            DependencyProperty.Register("ID", typeof(string), typeof(Menu), null);
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(Menu), null);
        #endregion

        #region Events
        public event EventHandler Closing;
        #endregion

        #region Members
        private bool templateApplied = false;
        private bool animatingVisibility = false;
        private bool initialLayoutUpdatedEvent = false;
        private bool forceRedraw = false;
        private MenuItem parentMenuItem = null;

        internal Canvas menuLayoutRoot;
        internal Storyboard animateVisibility;
        internal DoubleAnimation visibilityAnimation;
        internal Rectangle rectBackgroundShadow;
        internal Rectangle rectBackground;
        internal Rectangle rectIconBorder;
        internal Line lineIconBorder;
        internal RectangleGeometry lineIconBorderClip;
        internal StackPanel skPnlMenuItems;
        internal Grid gridResizeBar;
        internal Canvas canvasResizeBar;
        internal Line lineResizeBarBorder;
        internal RectangleGeometry rectResizeBarBorderClip;
        internal Image imgDragVertical, imgDragBoth;
        internal Border brdMenuTitle;
        internal TextBlock tbMenuTitle;

        private double overallHeight = 0, maxHeight = 0, maxWidth = 0;
        private int resizeableIMenuItemIndex = -1;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Menu()
        {
            DefaultStyleKey = typeof(Menu);

            // for accessibility
            this.IsTabStop = true;

            // set the default MenuItems collection
            MenuItems = new MenuItemCollection();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Event handler for menuLayoutRoot LayoutUpdated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuLayoutRoot_LayoutUpdated(object sender, EventArgs e)
        {
            // during initialization it calls this layout routine many times (don't know why)
            // so just ignore the calls until the initial time only
            if (initialLayoutUpdatedEvent || forceRedraw)
            {
                // set defaults
                MenuListViewResizeDirection resizeDirection = MenuListViewResizeDirection.None;
                double curPos = 2;

                // reset so can get new overall height of menu
                overallHeight = 4;
                maxHeight = 0; maxWidth = 0;
                if (brdMenuTitle.Visibility == Visibility.Visible)
                {
                    maxWidth = brdMenuTitle.ActualWidth;
                    overallHeight += brdMenuTitle.ActualHeight;
                    curPos += brdMenuTitle.ActualHeight;
                }

                // for each item in the menu
                foreach (IMenuItem item in skPnlMenuItems.Children)
                {
                    // set the parent menu
                    item.ParentMenu = this;

                    // get the max width
                    maxWidth = Math.Max(maxWidth, item.RealWidth);

                    // get the max height
                    double itemHeight = item.RealHeight;
                    if (itemHeight > maxHeight)
                        maxHeight = itemHeight;

                    // add the item height to the total height
                    overallHeight += itemHeight;

                    // set the item y position
                    item.YOffset = curPos;

                    // move to the next item position
                    curPos += itemHeight;
                }
                
                // set the background widths to the max, including the right padding
                rectBackground.Width = maxWidth + 3;
                rectBackgroundShadow.Width = maxWidth + 3;
                // make the background height larger to draw the resize bar handle
                rectBackground.Height = overallHeight + (resizeDirection == MenuListViewResizeDirection.None ? 0 : 11);
                rectBackgroundShadow.Height = overallHeight;

                // reset menu border size
                foreach (UIElement elem in skPnlMenuItems.Children)
                {
                    // get the item we're drawing for
                    IMenuItem item = (IMenuItem)elem;

                    // handle differently depending on type
                    string type = item.GetType().ToString();
                    if (type != null)
                    {
                        switch (type)
                        {
                            case "Mellelix.Silverlight.Controls.Menu.MenuTitleItem":
                                break;
                            case "Mellelix.Silverlight.Controls.Menu.LargeMenuItem":
                                LargeMenuItem lmitem = (LargeMenuItem)item;

                                // set the icon border width and set the icon border position
                                lineIconBorder.X1 = lineIconBorder.X2 = rectIconBorder.Width = 42;

                                // resize the vertical line columns accordingly
                                double diffIconLineWidth = maxWidth - lmitem.menuItemLayoutRoot.ColumnDefinitions[0].ActualWidth;
                                if (diffIconLineWidth > 0)
                                    lmitem.menuItemLayoutRoot.ColumnDefinitions[1].Width = new GridLength(diffIconLineWidth);

                                break;
                            case "Mellelix.Silverlight.Controls.Menu.ButtonGroupMenuItem":
                                break;
                            case "Mellelix.Silverlight.Controls.Menu.SingleImageMenuItem":
                                break;
                            case "Mellelix.Silverlight.Controls.Menu.MenuItem":
                                MenuItem mitem = (MenuItem)item;

                                // resize the vertical line columns accordingly
                                double diffTextLineWidth = maxWidth - mitem.menuItemLayoutRoot.ColumnDefinitions[0].ActualWidth;
                                if (diffTextLineWidth > 0)
                                    mitem.menuItemLayoutRoot.ColumnDefinitions[1].Width = new GridLength(diffTextLineWidth);

                                break;
                            case "Mellelix.Silverlight.Controls.Menu.MenuSeparator":
                                MenuSeparator sepitem = (MenuSeparator)item;

                                // make the horizontal separator line the same size as our control
                                sepitem.lineSeparator.X2 = maxWidth - lineIconBorder.X1;

                                sepitem.lineSeparatorClip.Rect = new Rect(
                                    sepitem.lineSeparatorClip.Rect.X,
                                    sepitem.lineSeparatorClip.Rect.Y,
                                    maxWidth - lineIconBorder.X1,
                                    sepitem.lineSeparatorClip.Rect.Height);

                                break;
                        }
                    }
                }

                // make sure we can see the vertical line icon border 
                rectIconBorder.Visibility = ShowIconBorder && ShowIconBorderFill ? Visibility.Visible : Visibility.Collapsed;
                lineIconBorder.Visibility = ShowIconBorder ? Visibility.Visible : Visibility.Collapsed;

                // set the height of the icon border separator line
                if (ShowIconBorder || ShowIconBorderFill)
                {
                    lineIconBorderClip.Rect = new Rect(lineIconBorderClip.Rect.X, lineIconBorderClip.Rect.Y, lineIconBorderClip.Rect.Width, overallHeight - 2);
                    rectIconBorder.Height = lineIconBorder.Y2 = overallHeight - 2;
                }

                // resize the bar
                if (resizeDirection != MenuListViewResizeDirection.None)
                {
                    // position at the bottom
                    gridResizeBar.Visibility = Visibility.Visible;
                    gridResizeBar.SetValue(Canvas.TopProperty, curPos + 1);
                    gridResizeBar.Width = maxWidth - 1;

                    switch (resizeDirection)
                    {
                        case MenuListViewResizeDirection.Vertical:
                            imgDragVertical.Visibility = Visibility.Visible;
                            break;
                        case MenuListViewResizeDirection.Both:
                            imgDragBoth.Visibility = Visibility.Visible;
                            break;
                    }

                    lineResizeBarBorder.X2 = maxWidth - 1;
                    rectResizeBarBorderClip.Rect = new Rect(0, 0, maxWidth - 1, 1);
                }

                // reset the visibility
                if (!forceRedraw)
                {
                    Visibility = Visibility.Collapsed;
                    menuLayoutRoot.Opacity = 0;
                }

                initialLayoutUpdatedEvent = false;
                forceRedraw = false;
            }
        }

        private void animateVisibility_Completed(object sender, EventArgs e)
        {
            animatingVisibility = false;

            if (menuLayoutRoot.Opacity == 0)
            {
                this.SetValue(Canvas.LeftProperty, -5000.0);
                this.SetValue(Canvas.TopProperty, -5000.0);
                this.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// This is called when the template is completed
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (!templateApplied)
            {
                // get the template objects
                menuLayoutRoot = (Canvas)this.GetTemplateChild(MenuLayoutRoot);
                animateVisibility = (Storyboard)this.GetTemplateChild(AnimateVisibility);
                visibilityAnimation = (DoubleAnimation)this.GetTemplateChild(VisibilityAnimation);
                rectBackgroundShadow = (Rectangle)this.GetTemplateChild(RectBackgroundShadow);
                rectBackground = (Rectangle)this.GetTemplateChild(RectBackground);
                rectIconBorder = (Rectangle)GetTemplateChild(RectIconBorder);
                lineIconBorder = (Line)GetTemplateChild(LineIconBorder);
                lineIconBorderClip = (RectangleGeometry)GetTemplateChild(LineIconBorderClip);
                skPnlMenuItems = (StackPanel)GetTemplateChild(SkPnlMenuItems);
                gridResizeBar = (Grid)GetTemplateChild(GridResizeBar);
                canvasResizeBar = (Canvas)GetTemplateChild(CanvasResizeBar);
                lineResizeBarBorder = (Line)GetTemplateChild(LineResizeBarBorder);
                rectResizeBarBorderClip = (RectangleGeometry)GetTemplateChild(RectResizeBarBorderClip);
                imgDragVertical = (Image)GetTemplateChild(ImgDragVertical);
                imgDragBoth = (Image)GetTemplateChild(ImgDragBoth);
                brdMenuTitle = (Border)GetTemplateChild(MenuTitleBorder);
                tbMenuTitle = (TextBlock)GetTemplateChild(MenuTitle);

                // hook up the events
                menuLayoutRoot.LayoutUpdated += new EventHandler(menuLayoutRoot_LayoutUpdated);
                animateVisibility.Completed += new EventHandler(animateVisibility_Completed);

                // add the children to the skPnlMenuItems panel
                foreach (IMenuItem item in MenuItems)
                {
                    skPnlMenuItems.Children.Add((UIElement)item);
                }

                // allow redraw when the layout is complete
                initialLayoutUpdatedEvent = true;

                // never reapply again after this
                templateApplied = true;
            }
        }

        /// <summary>
        /// Shows the menu
        /// </summary>
        /// <param name="useAnimation"></param>
        /// <param name="menuPosition"></param>
        public void Show(bool useAnimation, Point menuPosition)
        {
            // set the position
            this.SetValue(Canvas.LeftProperty, menuPosition.X);
            this.SetValue(Canvas.TopProperty, menuPosition.Y);

            // only show if this menu is hidden or still fading out from a Hide
            bool fadingOut = animatingVisibility && visibilityAnimation.To == 0.0;
            if (this.Visibility == Visibility.Collapsed || fadingOut)
            {
                // only animate if we aren't currently animating, unless it is that fade out
                if (!animatingVisibility || fadingOut)
                {
                    // flag as animating the visibility
                    animatingVisibility = true;

                    // always make this menu visible
                    this.Visibility = Visibility.Visible;

                    // force a redraw as we show the menu
                    forceRedraw = true;
                    this.UpdateLayout();

                    // show the menu
                    visibilityAnimation.From = 0.0;
                    visibilityAnimation.To = 1.0;
                    visibilityAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(useAnimation ? 500 : 0));
                    animateVisibility.Begin();

                    // set the menu to focused so that menuitem mouse down to show child menus works
                    this.Focus();
                }
            }
        }

        /// <summary>
        /// Hides this menu
        /// </summary>
        /// <param name="closeParent"></param>
        public void Hide(bool closeParent)
        {
            animateVisibility.Stop();

            animatingVisibility = true;
            visibilityAnimation.From = 1;
            visibilityAnimation.To = 0;
            visibilityAnimation.Duration = TimeSpan.FromMilliseconds(300);

            // do the actual hide
            animateVisibility.Begin();

            // raise the closing event so calling code can handle
            if (Closing != null)
                Closing(this, null);
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the unique name of the menu
        /// </summary>
        public string ID
        {
            get { return (string)GetValue(IDProperty); }
            set { SetValue(IDProperty, value); }
        }

        /// <summary>
        /// Gets or sets the menu items for this dropdown menu
        /// </summary>
        public MenuItemCollection MenuItems
        {
            get { return (MenuItemCollection)GetValue(MenuItemsProperty); }
            set { SetValue(MenuItemsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the parent MenuItem
        /// </summary>
        public MenuItem ParentMenuItem
        {
            get { return parentMenuItem; }
            set { parentMenuItem = value; }
        }

        /// <summary>
        /// Gets the real width of this control
        /// </summary>
        public double RealWidth
        {
            get
            {
                return rectBackground.Width;
            }
        }

        /// <summary>
        /// Gets the real height of this control
        /// </summary>
        public double RealHeight
        {
            get
            {
                return rectBackground.Height;
            }
        }

        /// <summary>
        /// Whether to show the icon border
        /// </summary>
        public bool ShowIconBorder = true;

        /// <summary>
        /// Whether to fill the icon border with color or leave it transparent
        /// </summary>
        public bool ShowIconBorderFill = true;

        public bool ForceRedraw
        {
            get { return forceRedraw; }
            set { forceRedraw = value; }
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        #endregion
    }
}
