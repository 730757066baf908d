/*
 * Describes the word-processing font table part to the OpenXmlPart base by supplying its content
 * type, relationship type, name and folder.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
    /// <summary>
    /// Represents the fontTable.xml part: the fonts used in the document.
    /// </summary>
    public class FontTablePart : OpenXmlPart
    {
        /// <summary>
        /// Sealed overrides, so derived classes cannot change these values.
        /// </summary>
        public sealed override string ContentType { get { return "application/vnd.openxmlformats-officedocument.wordprocessingml.fontTable+xml"; } }
        public sealed override string RelationshipType { get { return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/fontTable"; } }
        protected internal sealed override string TargetName { get { return "fontTable"; } }
        protected internal sealed override string TargetPath { get { return "word"; } }
    }
}
