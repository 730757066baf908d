/*
 * Keys for the linear gradient brushes that paint controls, one member per control part and visual
 * state such as highlighted, selected or disabled. The 36 members have no explicit values, so they
 * number 0 to 35 in declaration order.
 */
using Mellelix.Silverlight.Controls.Ribbon;

namespace Mellelix.Silverlight.Controls
{
    public enum LinearGradientBrushes
    {
        /// <summary>
        /// Large and small button keys come in matching groups of six, covering plain and
        /// menu-split variants.
        /// </summary>
        LargeButtonHighlight,
        LargeButtonHighlightAndSelected,
        LargeButtonSemiHighlight,
        LargeButtonMenuSplitHighlight,
        LargeButtonMenuSplitSemiHighlight,
        LargeButtonMenuSplitHighlightSelected,
        SmallButtonHighlight,
        SmallButtonHighlightAndSelected,
        SmallButtonSemiHighlight,
        SmallButtonMenuSplitHighlight,
        SmallButtonMenuSplitSemiHighlight,
        SmallButtonMenuSplitHighlightSelected,
        GroupedButtonBackground,
        GroupedButtonHighlight,
        GroupedButtonSemiHighlight,
        GroupedButtonSelected,
        GroupedButtonHighlightAndSelected,
        NumericUpDownButtonBackgroundHighlighted,
        NumericUpDownButtonBackgroundHighlightedAndSelected,
        NumericUpDownInnerBorderHighlightedAndSelected,
        /// <summary>
        /// Check box keys pair a border key with an inner-fill key for each state.
        /// </summary>
        CheckBoxInnerBorder,
        CheckBoxInner,
        CheckBoxInnerBorderHighlighted,
        CheckBoxInnerHighlighted,
        CheckBoxInnerBorderHighlightedAndSelected,
        CheckBoxInnerHighlightedAndSelected,
        CheckBoxInnerBorderDisabled,
        CheckBoxInnerDisabled,
        DropDownListButtonBackground,
        DropDownListButtonBackgroundHighlighted,
        DropDownListButtonBackgroundSelected,
        MenuItemHighlightEnabled,
        MenuItemHighlightDisabled,
        OfficeButtonBackground,
        OfficeButtonBackgroundHover,
        OfficeButtonBackgroundClick,
    };
}
