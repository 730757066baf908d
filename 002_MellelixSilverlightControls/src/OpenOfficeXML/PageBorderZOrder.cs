/*
 * Page border stacking order: Back, which is zero and so the default, or Front.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum PageBorderZOrder
    {
        Back,
        Front
    };
}
