/*
 * Presents a 2003-style window whose menu and button toolbars are discarded and rebuilt on every
 * Localize call. The constructor records the toolbars' layout margins once. Each rebuild detaches
 * click handling from the old toolbar, replaces it with a new instance using the recorded margin,
 * initializes and loads it by name and culture, and then reattaches click handling. AddChildWindow
 * places popup elements at absolute positions on a dedicated canvas.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mellelix.Silverlight.Controls;
using TransitionCommon;

namespace WordTransitionHelper
{
    public partial class Word2003Control : Office2003ControlBase
    {
        /// <summary>
        /// These margins are captured from the markup once, because each Localize replaces the
        /// toolbars with new instances that would otherwise lose their layout.
        /// </summary>
        private Thickness rootToolbarMargin;
        private Thickness questionToolbarMargin;
        private Thickness standardToolbarMargin;
        private Thickness formatToolbarMargin;

        public Word2003Control()
        {
            InitializeComponent();

            rootToolbarMargin = RootMenuToolbar.Margin;
            questionToolbarMargin = QuestionToolbar.Margin;
            standardToolbarMargin = StandardToolbar.Margin;
            formatToolbarMargin = FormattingToolbar.Margin;
        }

        public override void AddChildWindow(FrameworkElement ele, Point point)
        {
            // The element is added first and then positioned through Canvas attached properties,
            // so the point is relative to ChildPopupCanvas.
            ChildPopupCanvas.Children.Add(ele);
            Canvas.SetLeft(ele, point.X);
            Canvas.SetTop(ele, point.Y);
        }

        public override void Localize(string culture)
        {
            ImageBackground.Source = ConfigManager.GetIcon("2003Images/2003WordBackground.png");

            // Click handling is detached before the old toolbar is dropped, so the discarded
            // instance no longer feeds clicks into this control.
            RemoveToolBarClickHandling(RootMenuToolbar);
            Word2003.Children.Remove(RootMenuToolbar);
            RootMenuToolbar = new Office2003RootMenuToolBar();
            RootMenuToolbar.VerticalAlignment = VerticalAlignment.Top;
            RootMenuToolbar.HorizontalAlignment = HorizontalAlignment.Left;
            RootMenuToolbar.Margin = rootToolbarMargin;
            // A z-index of 20000 keeps the root menu above the button toolbars added afterwards,
            // which keep the default of 0.
            Canvas.SetZIndex(RootMenuToolbar, 20000);
            Word2003.Children.Add(RootMenuToolbar);
            // Init must precede Load, and click handling is attached only after Load has built the
            // toolbar content.
            RootMenuToolbar.Init("RootMenuToolbar", culture);
            RootMenuToolbar.Load();
            AddToolBarClickHandling(RootMenuToolbar);

            // Passing by ref makes the field itself point at the new toolbar, so the next Localize
            // removes the instance actually on screen.
            UpdateButtonToolBar(ref StandardToolbar, "StandardToolbar", culture, HorizontalAlignment.Left, standardToolbarMargin);
            UpdateButtonToolBar(ref FormattingToolbar, "FormattingToolbar", culture, HorizontalAlignment.Left, formatToolbarMargin);
            UpdateButtonToolBar(ref QuestionToolbar, "QuestionToolbar", culture, HorizontalAlignment.Right, questionToolbarMargin);
            // Set after the rebuild because the new QuestionToolbar instance starts with its
            // default background.
            QuestionToolbar.BackgroundOff = true;

            tbHowToUse.Text = LibraryStringManager.GetStringByName("HowToUse");
            tbHowToUse.FontSource = FontManager.FontSource;
        }


        /********
        *  Click Handling()
        *********/
        public void ClickMe()
        {
        }


        /*****************************
         *  Helper Functions
         * ***************************/
        private void UpdateButtonToolBar(ref Office2003ButtonMenuToolbar toolbar, string barName, string culture, HorizontalAlignment hortAlign, Thickness margin)
        {
            // Same replace sequence as the root menu toolbar, except no z-index is set and
            // horizontal alignment comes from the caller; the right alignment is used for
            // QuestionToolbar.
            RemoveToolBarClickHandling(toolbar);
            Word2003.Children.Remove(toolbar);
            toolbar = new Office2003ButtonMenuToolbar();
            toolbar.VerticalAlignment = VerticalAlignment.Top;
            toolbar.HorizontalAlignment = hortAlign;
            toolbar.Margin = margin;
            Word2003.Children.Add(toolbar);
            toolbar.Init(barName, culture);
            toolbar.Load();
            AddToolBarClickHandling(toolbar);
        }
    }
}
