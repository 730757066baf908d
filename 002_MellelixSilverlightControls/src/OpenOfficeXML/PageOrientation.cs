/*
 * Page orientation; Portrait is zero, so it is the default value.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum PageOrientation
    {
        Portrait,
        Landscape
    }
}
