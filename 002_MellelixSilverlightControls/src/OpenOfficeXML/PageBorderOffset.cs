/*
 * Reference for a page border offset: Page, which is zero and so the default, or Text.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum PageBorderOffset
    {
        Page,
        Text
    };
}
