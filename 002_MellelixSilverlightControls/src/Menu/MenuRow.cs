using System.Windows;
using System.Windows.Controls;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A menu row that is a plain Control: its place in the menu and, where its template has a BorderHighlight, its highlight
    /// </summary>
    public abstract class MenuRow : Control, IMenuItem
    {
        private Border brdHighlight;
        private bool selected;

        internal MenuRow()
        {
            DefaultStyleKey = GetType();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            brdHighlight = GetTemplateChild(MenuItem.BorderHighlight) as Border;
            MenuItem.Highlight(brdHighlight, selected);
        }

        public void Select()
        {
            MenuItem.Highlight(brdHighlight, selected = true);
        }

        public void Deselect()
        {
            MenuItem.Highlight(brdHighlight, selected = false);
        }

        #region IMenuItem Members

        public Menu ParentMenu { get; set; }

        public double YOffset { get; set; }

        public virtual double RealWidth
        {
            get { return ActualWidth; }
        }

        public double RealHeight
        {
            get { return ActualHeight; }
        }

        #endregion
    }
}
