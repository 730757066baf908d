/*
 * Border line styles, listed alphabetically and numbered from zero by default, so adding or
 * reordering a member changes the numeric value of every later member.
 */
using System;

namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum BorderType
    {
        DashDotStroked,
        Dashed,
        DashSmallGap,
        DotDash,
        DotDotDash,
        Dotted,
        Double,
        DoubleWave,
        Inset,
        Outset,
        Single,
        Thick,
        ThickThinLargeGap,
        ThickThinMediumGap,
        ThickThinSmallGap,
        ThinThickLargeGap,
        ThinThickMediumGap,
        ThinThickSmallGap,
        ThinThickThinLargeGap,
        ThinThickThinMediumGap,
        ThinThickThinSmallGap,
        ThreeDEmboss,
        ThreeDEngrave,
        Triple,
        Wave
    };
}
