namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    /// <summary>
    /// Determines a page size in the Word Processing OOXML document, as used by the
    /// w:pgSz element of the section properties (w:sectPr). 1 dxa = 1/1440 of a inch.
    /// </summary>
    public class PageSize
    {
        private const double dxaPerPixel = 1440d / 96d;

        public PageSize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public PageOrientation Orientation
        {
            get { return this.orientation; }
            set { this.orientation = value; }
        }

        public double PixelWidth
        {
            get { return (orientation == PageOrientation.Landscape ? height : width) / dxaPerPixel; }
        }

        public double PixelHeight
        {
            get { return (orientation == PageOrientation.Landscape ? width : height) / dxaPerPixel; }
        }

        private int width;
        private int height;
        private PageOrientation orientation = PageOrientation.Portrait;
    }
}
