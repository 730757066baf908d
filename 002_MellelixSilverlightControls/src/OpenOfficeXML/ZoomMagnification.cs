/*
 * Zoom modes; None is zero, so it is the default value.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum ZoomMagnification
    {
        None,
        BestFit,
        FullPage,
        TextFit
    };
}
