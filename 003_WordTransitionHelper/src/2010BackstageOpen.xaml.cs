/*
 * Backstage "Open" page control. The constructor builds the XAML tree. Localize loads this page's
 * XML from the resource zip into the base class and then applies ribbon metadata. Clicks on
 * ClickRect reach ClickMe only after SetClickEvent has attached the handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Mellelix.Silverlight.Controls;
using Mellelix.Silverlight.Controls.Menu;
using Mellelix.Silverlight.Controls.Ribbon;
using TransitionCommon;

namespace WordTransitionHelper
{
    public partial class Word2010BackstageOpen : Office2010ControlBase
    {
        public Word2010BackstageOpen()
        {
            InitializeComponent();
            // ButtonOpen exists only after InitializeComponent, so this line must follow it.
            ButtonOpen.HasHardBorder = true;
        }

        private void Word2010BackstageOpen_Loaded(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Visible;
        }

        public override void Localize(string lang)
        {
            FontManager.SetTextBlockFonts(OpenTitle);
            FontManager.SetTextBlockFonts(RecentTitle);

            string sURI = ConfigManager.GetXMLURI("2010RibbonBackstageOpen");
            System.Windows.Resources.StreamResourceInfo ri = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(sURI, UriKind.Relative));
            base.Localize(ri.Stream);
            ApplyRibbonMetaData();
        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClickMe();
        }

        /// <summary>
        /// Each call adds another handler, so calling it twice makes one click run ClickMe twice.
        /// </summary>
        public void SetClickEvent()
        {
            // Make items go to an action
            ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }
    }
}
