/*
 * Backstage print panel: the constructor loads the XAML tree and styles the print button as a
 * hard-bordered split button. Localize sets the font and localized text of four title blocks, then
 * passes a configured XML resource from the resource archive to the base class and applies ribbon
 * metadata. Clicks on ClickRect reach ClickMe only after SetClickEvent attaches the handler.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using Mellelix.Silverlight.Controls;
using Mellelix.Silverlight.Controls.Input;
using TransitionCommon;

namespace WordTransitionHelper
{
    public partial class Word2010BackstagePrint : Office2010ControlBase
    {
        public Word2010BackstagePrint()
        {
            InitializeComponent();

            ButtonPrint.HasHardBorder = true;
            ButtonPrint.ButtonMenuStyle =
                Mellelix.Silverlight.Controls.Ribbon.ButtonMenuStyle.Split;
        }

        private void Word2010BackstagePrint_Loaded(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Visible;
        }

        public override void Localize(string lang)
        {
            FontManager.SetTextBlockFonts(PrintTitle);
            PrintTitle.Text = LibraryStringManager.GetStringByName("PrintTitle");
            FontManager.SetTextBlockFonts(CopiesTitle);
            CopiesTitle.Text = LibraryStringManager.GetStringByName("CopiesTitle");
            FontManager.SetTextBlockFonts(PrinterTitle);
            PrinterTitle.Text = LibraryStringManager.GetStringByName("PrinterTitle");
            FontManager.SetTextBlockFonts(PropertiesTitle);
            PropertiesTitle.Text = LibraryStringManager.GetStringByName("PropertiesTitle");

            string xmlName = ConfigManager.GetXMLURI("2010RibbonBackstagePrint");
            // GetResourceStream returns null when the named entry is absent from the archive, so
            // sri.Stream below would then throw.
            StreamResourceInfo sri = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(xmlName, UriKind.Relative));

            base.Localize(sri.Stream);

            this.ApplyRibbonMetaData();
        }
        
        private void ClickRect_MouseLeftButtonUp(object sender,
            System.Windows.Input.MouseButtonEventArgs e)
        {
            this.ClickMe();
        }
        public void SetClickEvent()
        {
            // Each call adds another subscription, so calling this twice makes one click run
            // ClickMe twice.
            this.ClickRect.MouseLeftButtonUp += ClickRect_MouseLeftButtonUp;
        }
    }
}
