using System;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A big icon button of a LargeButtonGroupMenuItem, plain or toggled
    /// </summary>
    public class LargeMenuButton : MenuButton
    {
        internal override void Released()
        {
            LargeButtonGroupMenuItem group = ParentMenuButtonGroup;
            if (group != null && (group.IsToggleGroup || ToggleGroupID != String.Empty))
            {
                // exclusive: the group deselects the others
                group.SelectedIndex = -1;
                group.SelectedIndex = group.Buttons.IndexOf(this);
            }
            else
                IsSelected = IsToggleButton && !IsSelected;
        }

        public new LargeButtonGroupMenuItem ParentMenuButtonGroup { get; set; }
    }
}
