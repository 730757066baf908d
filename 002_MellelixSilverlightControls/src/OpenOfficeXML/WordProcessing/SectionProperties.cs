/*
 * Holds a word-processing section's page margin and page size. Both are created in the
 * constructor, with the size starting as the letter page type, and both are exposed read-only.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
    public class SectionProperties
    {
        private PageMargin margin;
        private PageSize size;

        public SectionProperties()
        {
            margin = new PageMargin();
            size = new PageSizeLetter();
        }

        public PageMargin PageMargin
        {
            get { return margin; }
        }

        public PageSize PageSize
        {
            get { return size; }
        }
    }
}
