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
    
    
    public partial class Word2010BackstageInfo : TransitionCommon.Office2010ControlBase {
        
        internal System.Windows.Controls.Canvas LayoutRoot;
        
        internal System.Windows.Controls.StackPanel MenuStackPanel;
        
        internal System.Windows.Controls.TextBlock InfoTitle;
        
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ButtonPermissions;
        
        internal System.Windows.Controls.TextBlock InfoPermissionsTitle;
        
        internal System.Windows.Controls.TextBlock InfoPermissionsText;
        
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ButtonCheckForIssues;
        
        internal System.Windows.Controls.TextBlock InfoPrepareSharingTitle;
        
        internal System.Windows.Controls.TextBlock InfoPrepareSharingText;
        
        internal System.Windows.Controls.TextBlock InfoPrepareSharingText2;
        
        internal Mellelix.Silverlight.Controls.Ribbon.RibbonButton ButtonVersions;
        
        internal System.Windows.Controls.TextBlock InfoVersionsTitle;
        
        internal System.Windows.Controls.TextBlock InfoVersionsText;
        
        internal System.Windows.Controls.Image ImageSearchDocument;
        
        internal System.Windows.Controls.TextBlock InfoVersionsText2;
        
        internal System.Windows.Controls.Image InfoImage;
        
        internal System.Windows.Controls.Image ScrollImage;
        
        internal Mellelix.Silverlight.Controls.Menu.Menu MenuPermissions;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuMarkAsFinal;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuEncryptWithPassword;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRestrictEditing;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRestrictPermissionsByPeople;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuAddADigitalSignature;
        
        internal Mellelix.Silverlight.Controls.Menu.Menu MenuCheckForIssues;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuInspectDocument;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuCheckAccessibility;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuCheckCompatibility;
        
        internal Mellelix.Silverlight.Controls.Menu.Menu MenuVersions;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRecoverDraft;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuDeleteAllDraft;
        
        internal Mellelix.Silverlight.Controls.Menu.Menu MenuRestrictPermissions;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuUnrestrictedAccess;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuRestrictedAccess;
        
        internal Mellelix.Silverlight.Controls.Menu.MenuItem MenuManageCredentials;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/WordTransitionHelper;component/Backstage/Word2010BackstageInfo.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Canvas)(this.FindName("LayoutRoot")));
            this.MenuStackPanel = ((System.Windows.Controls.StackPanel)(this.FindName("MenuStackPanel")));
            this.InfoTitle = ((System.Windows.Controls.TextBlock)(this.FindName("InfoTitle")));
            this.ButtonPermissions = ((Mellelix.Silverlight.Controls.Ribbon.RibbonButton)(this.FindName("ButtonPermissions")));
            this.InfoPermissionsTitle = ((System.Windows.Controls.TextBlock)(this.FindName("InfoPermissionsTitle")));
            this.InfoPermissionsText = ((System.Windows.Controls.TextBlock)(this.FindName("InfoPermissionsText")));
            this.ButtonCheckForIssues = ((Mellelix.Silverlight.Controls.Ribbon.RibbonButton)(this.FindName("ButtonCheckForIssues")));
            this.InfoPrepareSharingTitle = ((System.Windows.Controls.TextBlock)(this.FindName("InfoPrepareSharingTitle")));
            this.InfoPrepareSharingText = ((System.Windows.Controls.TextBlock)(this.FindName("InfoPrepareSharingText")));
            this.InfoPrepareSharingText2 = ((System.Windows.Controls.TextBlock)(this.FindName("InfoPrepareSharingText2")));
            this.ButtonVersions = ((Mellelix.Silverlight.Controls.Ribbon.RibbonButton)(this.FindName("ButtonVersions")));
            this.InfoVersionsTitle = ((System.Windows.Controls.TextBlock)(this.FindName("InfoVersionsTitle")));
            this.InfoVersionsText = ((System.Windows.Controls.TextBlock)(this.FindName("InfoVersionsText")));
            this.ImageSearchDocument = ((System.Windows.Controls.Image)(this.FindName("ImageSearchDocument")));
            this.InfoVersionsText2 = ((System.Windows.Controls.TextBlock)(this.FindName("InfoVersionsText2")));
            this.InfoImage = ((System.Windows.Controls.Image)(this.FindName("InfoImage")));
            this.ScrollImage = ((System.Windows.Controls.Image)(this.FindName("ScrollImage")));
            this.MenuPermissions = ((Mellelix.Silverlight.Controls.Menu.Menu)(this.FindName("MenuPermissions")));
            this.MenuMarkAsFinal = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuMarkAsFinal")));
            this.MenuEncryptWithPassword = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuEncryptWithPassword")));
            this.MenuRestrictEditing = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuRestrictEditing")));
            this.MenuRestrictPermissionsByPeople = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuRestrictPermissionsByPeople")));
            this.MenuAddADigitalSignature = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuAddADigitalSignature")));
            this.MenuCheckForIssues = ((Mellelix.Silverlight.Controls.Menu.Menu)(this.FindName("MenuCheckForIssues")));
            this.MenuInspectDocument = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuInspectDocument")));
            this.MenuCheckAccessibility = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuCheckAccessibility")));
            this.MenuCheckCompatibility = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuCheckCompatibility")));
            this.MenuVersions = ((Mellelix.Silverlight.Controls.Menu.Menu)(this.FindName("MenuVersions")));
            this.MenuRecoverDraft = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuRecoverDraft")));
            this.MenuDeleteAllDraft = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuDeleteAllDraft")));
            this.MenuRestrictPermissions = ((Mellelix.Silverlight.Controls.Menu.Menu)(this.FindName("MenuRestrictPermissions")));
            this.MenuUnrestrictedAccess = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuUnrestrictedAccess")));
            this.MenuRestrictedAccess = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuRestrictedAccess")));
            this.MenuManageCredentials = ((Mellelix.Silverlight.Controls.Menu.MenuItem)(this.FindName("MenuManageCredentials")));
            this.ClickRect = ((System.Windows.Shapes.Rectangle)(this.FindName("ClickRect")));
        }
    }
}

#pragma warning restore 1591
