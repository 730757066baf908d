#pragma warning disable 1591

namespace WordTransitionHelper {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    
    
    public partial class Word2010Backstage : TransitionCommon.Office2010ControlBase {
        
        internal System.Windows.Controls.Canvas LayoutRoot;
        
        internal System.Windows.Controls.Image BackstageBackground;
        
        internal System.Windows.Shapes.Rectangle MenuBackground;
        
        internal System.Windows.Controls.StackPanel MenuStackPanel;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem RibbonButtonMenuSave;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem RibbonButtonMenuSaveAs;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem RibbonButtonMenuOpen;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem RibbonButtonMenuClose;
        
        internal TransitionCommon.BackstageAreaItem RibbonButtonMenuInfo;
        
        internal TransitionCommon.BackstageAreaItem RibbonButtonMenuRecent;
        
        internal TransitionCommon.BackstageAreaItem RibbonButtonMenuNew;
        
        internal TransitionCommon.BackstageAreaItem RibbonButtonMenuPrint;
        
        internal TransitionCommon.BackstageAreaItem RibbonButtonMenuSaveSend;
        
        internal TransitionCommon.BackstageAreaItem RibbonButtonMenuHelp;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem RibbonButtonMenuOptions;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem RibbonButtonMenuExit;
        
        internal System.Windows.Shapes.Rectangle ClickRect;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WordTransitionHelper;component/Backstage/Word2010Backstage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Canvas)(this.FindName("LayoutRoot")));
            this.BackstageBackground = ((System.Windows.Controls.Image)(this.FindName("BackstageBackground")));
            this.MenuBackground = ((System.Windows.Shapes.Rectangle)(this.FindName("MenuBackground")));
            this.MenuStackPanel = ((System.Windows.Controls.StackPanel)(this.FindName("MenuStackPanel")));
            this.RibbonButtonMenuSave = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("RibbonButtonMenuSave")));
            this.RibbonButtonMenuSaveAs = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("RibbonButtonMenuSaveAs")));
            this.RibbonButtonMenuOpen = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("RibbonButtonMenuOpen")));
            this.RibbonButtonMenuClose = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("RibbonButtonMenuClose")));
            this.RibbonButtonMenuInfo = ((TransitionCommon.BackstageAreaItem)(this.FindName("RibbonButtonMenuInfo")));
            this.RibbonButtonMenuRecent = ((TransitionCommon.BackstageAreaItem)(this.FindName("RibbonButtonMenuRecent")));
            this.RibbonButtonMenuNew = ((TransitionCommon.BackstageAreaItem)(this.FindName("RibbonButtonMenuNew")));
            this.RibbonButtonMenuPrint = ((TransitionCommon.BackstageAreaItem)(this.FindName("RibbonButtonMenuPrint")));
            this.RibbonButtonMenuSaveSend = ((TransitionCommon.BackstageAreaItem)(this.FindName("RibbonButtonMenuSaveSend")));
            this.RibbonButtonMenuHelp = ((TransitionCommon.BackstageAreaItem)(this.FindName("RibbonButtonMenuHelp")));
            this.RibbonButtonMenuOptions = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("RibbonButtonMenuOptions")));
            this.RibbonButtonMenuExit = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("RibbonButtonMenuExit")));
            this.ClickRect = ((System.Windows.Shapes.Rectangle)(this.FindName("ClickRect")));
        }
    }
}

#pragma warning restore 1591
