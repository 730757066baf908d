/*
 * Backstage share panel whose Localize loads a configured XML resource from the resource archive,
 * hands its stream to the base class, then applies ribbon metadata; clicks on ClickRect reach
 * ClickMe once SetClickEvent has attached the handler.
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
    public partial class Word2010BackstageShare : Office2010ControlBase
    {
        public Word2010BackstageShare()
        {
            InitializeComponent();
        }

        public override void Localize(string lang)
        {
            string xmlName = ConfigManager.GetXMLURI("2010RibbonBackstageShare");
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
            // Each call adds one more handler, so repeated calls make a single click invoke
            // ClickMe repeatedly.
            this.ClickRect.MouseLeftButtonUp += ClickRect_MouseLeftButtonUp;
        }
    }
}
