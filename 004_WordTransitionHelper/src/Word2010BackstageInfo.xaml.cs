/*
 * Word2010BackstageInfo ties the Permissions, Check for Issues and Versions ribbon buttons to
 * drop-down menus that open just below the pressed button. It also places a restrict-permissions
 * submenu beside the MenuRestrictPermissionsByPeople item. The permissions button toggles its
 * menu, while the other two only open theirs. When the base control raises OnAnimatedOut, every
 * menu is hidden and the submenu state is reset. Localize fills six text blocks from the string
 * manager and then loads ribbon metadata from the resource zip.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace WordTransitionHelper
{
    /// <summary>
    /// Backstage Info Class
    /// </summary>
    public partial class Word2010BackstageInfo : TransitionCommon.Office2010ControlBase
    {
        #region Constructor

        /// <summary>
        /// Backstage Info Class Constructor
        /// </summary>
        public Word2010BackstageInfo()
        {
            // This has to run first, because every field used below is null until
            // InitializeComponent assigns it from the loaded XAML.
            InitializeComponent();
            //add event
            this.ButtonPermissions.ButtonClick += new Mellelix.Silverlight.Controls.Ribbon.ButtonClickEventHandler(this.ButtonPermissions_ButtonClick);
            this.ButtonCheckForIssues.ButtonClick += new Mellelix.Silverlight.Controls.Ribbon.ButtonClickEventHandler(this.ButtonCheckForIssues_ButtonClick);
            this.ButtonVersions.ButtonClick += new Mellelix.Silverlight.Controls.Ribbon.ButtonClickEventHandler(this.ButtonVersions_ButtonClick);
            //fix properties
            this.ButtonCheckForIssues.HasHardBorder = true;
            // Each of the three button and menu pairs gets the same hard border, button menu style
            // and hidden icon border.
            this.ButtonCheckForIssues.ButtonMenuStyle = Mellelix.Silverlight.Controls.Ribbon.ButtonMenuStyle.Button;
            this.MenuCheckForIssues.ShowIconBorder = false;
            this.ButtonVersions.HasHardBorder = true;
            this.ButtonVersions.ButtonMenuStyle = Mellelix.Silverlight.Controls.Ribbon.ButtonMenuStyle.Button;
            this.MenuVersions.ShowIconBorder = false;
            this.ButtonPermissions.HasHardBorder = true;
            this.ButtonPermissions.ButtonMenuStyle = Mellelix.Silverlight.Controls.Ribbon.ButtonMenuStyle.Button;
            this.MenuPermissions.ShowIconBorder = false;
            this.MenuRestrictPermissions.ShowIconBorderFill = false;
            // Loaded forces the control visible. OnAnimatedOut closes all menus, so none is still
            // open the next time the panel is shown.
            base.Loaded += Word2010BackstageInfo_Loaded;
            base.OnAnimatedOut += new EventHandler(Word2010BackstageInfo_OnAnimatedOut);
        }

        void Word2010BackstageInfo_OnAnimatedOut(object sender, EventArgs e)
        {
            this.MenuPermissions.Hide(false);
            this.MenuRestrictPermissions.Visibility = Visibility.Collapsed;
            // The field may be null here, so it is fetched by name through base.FindItem and
            // stored back, letting later calls skip the lookup. The permissions click and GotFocus
            // handlers use the same fallback.
            if (this.MenuRestrictPermissionsByPeople == null) this.MenuRestrictPermissionsByPeople = base.FindItem("MenuRestrictPermissionsByPeople") as Mellelix.Silverlight.Controls.Menu.MenuItem;
            // Clearing SubMenuOpen along with collapsing MenuRestrictPermissions keeps the item's
            // flag in step with the submenu's visibility.
            this.MenuRestrictPermissionsByPeople.SubMenuOpen = false;
            this.MenuVersions.Hide(false);
            this.MenuCheckForIssues.Hide(false);
        }

        void Word2010BackstageInfo_Loaded(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Visible;
        }


        void ButtonVersions_ButtonClick(object sender, MouseButtonEventArgs e)
        {
            ShowMenu(ButtonVersions, MenuVersions);
        }

        void ButtonCheckForIssues_ButtonClick(object sender, MouseButtonEventArgs e)
        {
            ShowMenu(ButtonCheckForIssues, MenuCheckForIssues);
        }

        void ButtonPermissions_ButtonClick(object sender, MouseButtonEventArgs e)
        {
            // Collapsed counts as closed, so a click opens the menu. Any other state closes it
            // together with the nested restrict submenu, the same reset the animate-out handler
            // does.
            if (this.MenuPermissions.Visibility == Visibility.Collapsed) ShowMenu(ButtonPermissions, MenuPermissions);
            else
            {
                MenuPermissions.Hide(false);
                this.MenuRestrictPermissions.Visibility = Visibility.Collapsed;
                if (this.MenuRestrictPermissionsByPeople == null) this.MenuRestrictPermissionsByPeople = base.FindItem("MenuRestrictPermissionsByPeople") as Mellelix.Silverlight.Controls.Menu.MenuItem;
                this.MenuRestrictPermissionsByPeople.SubMenuOpen = false;
            }
        }


        /// <summary>
        /// Places menu at x 0 and 5 units below the bottom edge of ele, measured in MenuStackPanel
        /// coordinates. For a button whose top sits at y 120 with ActualHeight 40, the menu shows
        /// at (0, 165).
        /// </summary>
        private void ShowMenu(FrameworkElement ele,Mellelix.Silverlight.Controls.Menu.Menu menu)
        {
            menu.Show(false, new Point(0, ele.TransformToVisual( this.MenuStackPanel ).Transform(new Point()).Y + ele.ActualHeight+5));
        }

        #endregion

        #region Localize Method

        /// <summary>
        /// LocalizeMethod
        /// </summary>
        /// <param name="lang">Language string</param>
        public override void Localize(string lang)
        {
            // Each text block first gets its font from FontManager and then its text from
            // LibraryStringManager, keyed by the same name as the field.
            Mellelix.Silverlight.Controls.FontManager.SetTextBlockFonts(this.InfoPrepareSharingTitle);
            this.InfoPrepareSharingTitle.Text = TransitionCommon.LibraryStringManager.GetStringByName("InfoPrepareSharingTitle");


            Mellelix.Silverlight.Controls.FontManager.SetTextBlockFonts(this.InfoPrepareSharingText);
            this.InfoPrepareSharingText.Text = TransitionCommon.LibraryStringManager.GetStringByName("InfoPrepareSharingText");

            Mellelix.Silverlight.Controls.FontManager.SetTextBlockFonts(this.InfoPrepareSharingText2);
            this.InfoPrepareSharingText2.Text = TransitionCommon.LibraryStringManager.GetStringByName("InfoPrepareSharingText2");



            Mellelix.Silverlight.Controls.FontManager.SetTextBlockFonts(this.InfoVersionsTitle);
            this.InfoVersionsTitle.Text = TransitionCommon.LibraryStringManager.GetStringByName("InfoVersionsTitle");
            

            Mellelix.Silverlight.Controls.FontManager.SetTextBlockFonts(this.InfoVersionsText);
            this.InfoVersionsText.Text = TransitionCommon.LibraryStringManager.GetStringByName("InfoVersionsText");


            Mellelix.Silverlight.Controls.FontManager.SetTextBlockFonts(this.InfoVersionsText2);
            this.InfoVersionsText2.Text = TransitionCommon.LibraryStringManager.GetStringByName("InfoVersionsText2");


            // Ribbon metadata is loaded after the text blocks, from the 2010RibbonBackstageInfo
            // entry in ConfigManager.ResourceZIP.
            string path = TransitionCommon.ConfigManager.GetXMLURI("2010RibbonBackstageInfo");
            StreamResourceInfo sri = Application.GetResourceStream(TransitionCommon.ConfigManager.ResourceZIP, new Uri(path, UriKind.Relative));
            base.Localize(sri.Stream);
            base.ApplyRibbonMetaData();
        }

        private void MenuRestrictPermissionsByPeople_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this.MenuRestrictPermissionsByPeople == null)
            {
                this.MenuRestrictPermissionsByPeople = base.FindItem("MenuRestrictPermissionsByPeople") as Mellelix.Silverlight.Controls.Menu.MenuItem;
            }
            // Does nothing while the submenu is already visible, so repeated focus does not move
            // it.
            if (this.MenuRestrictPermissions.Visibility != Visibility.Visible)
            {
                this.MenuRestrictPermissionsByPeople.SubMenuOpen = true;
                // The submenu opens to the right of the item and 12 units lower. With the item at
                // (10, 60) and ActualWidth 200, it shows at (210, 72).
                var position = this.MenuRestrictPermissionsByPeople.TransformToVisual(this.MenuStackPanel).Transform(new Point());
                this.MenuRestrictPermissions.Show(false,new Point( position.X+this.MenuRestrictPermissionsByPeople.ActualWidth,position.Y+12 )  );
            }
        }

        /// <summary>
        /// Unlike the main backstage handler, only ClickMe runs here and no area items are
        /// deselected.
        /// </summary>
        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            base.ClickMe();
        }

        /// <summary>
        /// Call after construction, once ClickRect is assigned; each call adds one more handler.
        /// </summary>
        public void SetClickEvent()
        {
            this.ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }

        #endregion
    }
}
