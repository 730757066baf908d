/*
 * A horizontal stack panel that can sit in a ribbon tab group and passes that group down to any
 * children that are tab group items. It pushes the group to its children whenever the parent
 * property changes and again on the first layout pass. That first pass also adds 3 pixels of right
 * margin between neighbouring children. It always reports a row span of one.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    public class RibbonStackPanel : StackPanel, IRibbonTabGroupItem
    {
        private RibbonTabGroup ribbonTabGroup;
        private bool layoutUpdated = false;

        public RibbonStackPanel()
        {
            Orientation = Orientation.Horizontal;
            LayoutUpdated += RibbonStackPanel_LayoutUpdated;
        }

        private void ParentRibbonTabGroupChanged()
        {
            for (int i = 0; i < Children.Count; i++)
            {
                if (Children[i] is IRibbonTabGroupItem)
                    ((IRibbonTabGroupItem)Children[i]).ParentRibbonTabGroup = ParentRibbonTabGroup;
            }
        }

        /// <summary>
        /// The flag lets this run only once, so the margins do not grow on each later layout pass.
        /// Example: with three children, the right margins get +3, +3 and +0.
        /// </summary>
        private void RibbonStackPanel_LayoutUpdated(object sender, System.EventArgs e)
        {
            if (!layoutUpdated)
            {
                for (int i = 0; i < Children.Count; i++)
                {
                    Thickness margin = (Thickness)Children[i].GetValue(FrameworkElement.MarginProperty);
                    Children[i].SetValue(FrameworkElement.MarginProperty, new Thickness(margin.Left, margin.Top, margin.Right + (i == Children.Count - 1 ? 0 : 3), margin.Bottom));

                    if (Children[i] is IRibbonTabGroupItem) ((IRibbonTabGroupItem)Children[i]).ParentRibbonTabGroup = ParentRibbonTabGroup;
                }
                layoutUpdated = true;
            }
        }

        #region IRibbonTabGroupItem Members

        public RibbonTabGroup ParentRibbonTabGroup
        {
            get { return ribbonTabGroup; }
            set
            {
                // Assigning the same group again skips propagation to the children.
                if (value != ribbonTabGroup)
                {
                    ribbonTabGroup = value;
                    ParentRibbonTabGroupChanged();
                }
            }
        }

        public RibbonTabGroupItemRowSpan RibbonTabGroupItemRowSpan
        {
            get { return RibbonTabGroupItemRowSpan.One; }
        }

        #endregion
    }
}
