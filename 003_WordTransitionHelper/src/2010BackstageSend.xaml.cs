/*
 * Backstage "Send" page control, built like the Open and Save As pages but with no button border
 * set. Localize streams the "2010RibbonBackstageSend" XML from the resource zip into the base
 * class, and SetClickEvent links ClickRect to ClickMe.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Mellelix.Silverlight.Controls.Menu;
using TransitionCommon;
using System.Windows.Resources;
using System.IO;

namespace WordTransitionHelper
{
    public partial class Word2010BackstageSend : Office2010ControlBase
    {
        public Word2010BackstageSend()
        {
            InitializeComponent();
        }

        public override void Localize(string lang)
        {
            // The key names this page's entry, and ConfigManager returns a relative URI that is
            // resolved inside ConfigManager.ResourceZIP.
            string sURI = ConfigManager.GetXMLURI("2010RibbonBackstageSend");
            System.Windows.Resources.StreamResourceInfo ri = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(sURI, UriKind.Relative));
            base.Localize(ri.Stream);
            ApplyRibbonMetaData();
        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClickMe();
        }

        /// <summary>
        /// Call this only once, because every call adds one more handler to ClickRect.
        /// </summary>
        public void SetClickEvent()
        {
            // Make items go to an action
            ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }
    }
}
