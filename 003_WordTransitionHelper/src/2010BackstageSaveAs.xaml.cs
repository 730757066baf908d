/*
 * Backstage "Save As" page control that fills itself from the "2010RibbonBackstageSaveAs" XML in
 * the resource zip. It forwards ClickRect clicks to ClickMe once SetClickEvent has wired them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using TransitionCommon;
using System.IO;

namespace WordTransitionHelper
{
    public partial class Word2010BackstageSaveAs : Office2010ControlBase
    {
        public Word2010BackstageSaveAs()
        {
            InitializeComponent();
            ButtonSaveAs.HasHardBorder = true;
        }

        public override void Localize(string lang)
        {
            string sURI = ConfigManager.GetXMLURI("2010RibbonBackstageSaveAs");
            System.Windows.Resources.StreamResourceInfo ri = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(sURI, UriKind.Relative));
            // The base class reads the localized XML first, and ApplyRibbonMetaData then works on
            // the data just loaded.
            base.Localize(ri.Stream);
            ApplyRibbonMetaData();
        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClickMe();
        }

        /// <summary>
        /// Handlers stack, so each extra call makes a single click run ClickMe one more time.
        /// </summary>
        public void SetClickEvent()
        {
            // Make items go to an action
            ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }
    }
}
