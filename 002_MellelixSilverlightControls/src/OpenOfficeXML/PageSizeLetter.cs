namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    /// <summary>
    /// US Letter, 8.5 x 11 inch
    /// </summary>
    public class PageSizeLetter : PageSize
    {
        public PageSizeLetter() : base(12240, 15840)
        {
        }
    }
}
