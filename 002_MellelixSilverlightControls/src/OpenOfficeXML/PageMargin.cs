namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    /// <summary>
    /// Determines a page margin in the Word Processing OOXML document, as used by the
    /// w:pgMar element of the section properties (w:sectPr).
    /// </summary>
    public class PageMargin
    {
        /// <summary>
        /// The left margin for the page. 1 dxa = 1/1440 of a inch ==> 720 = 1/2 inch
        /// </summary>
        public int LeftMargin
        {
            get { return this.leftMargin; }
            set { this.leftMargin = value; }
        }

        /// <summary>
        /// The right margin for the page. 1 dxa = 1/1440 of a inch  ==> 720 = 1/2 inch
        /// </summary>
        public int RightMargin
        {
            get { return this.rightMargin; }
            set { this.rightMargin = value; }
        }

        /// <summary>
        /// The top margin for the page. 1 dxa = 1/1440 of a inch  ==> 720 = 1/2 inch
        /// </summary>
        public int TopMargin
        {
            get { return this.topMargin; }
            set { this.topMargin = value; }
        }

        /// <summary>
        /// The bottom margin for the page. 1 dxa = 1/1440 of a inch  ==> 720 = 1/2 inch
        /// </summary>
        public int BottomMargin
        {
            get { return this.bottomMargin; }
            set { this.bottomMargin = value; }
        }

        private int leftMargin = 720;
        private int rightMargin = 720;
        private int topMargin = 720;
        private int bottomMargin = 720;
    }
}
