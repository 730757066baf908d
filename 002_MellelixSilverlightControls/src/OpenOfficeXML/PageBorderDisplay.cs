/*
 * Which pages show a page border; AllPages is zero, so it is the default.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum PageBorderDisplay
    {
        AllPages,
        FirstPage,
        NotFirstPage
    };
}
