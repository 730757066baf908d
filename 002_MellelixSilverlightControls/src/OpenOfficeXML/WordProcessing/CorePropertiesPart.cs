/*
 * Describes the package part holding the core document properties to the OpenXmlPart base by
 * supplying its content type, relationship type, name and folder.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
    /// <summary>
    /// Represents the core.xml part: the package's core properties (title, author, dates).
    /// </summary>
    public class CorePropertiesPart : OpenXmlPart
    {
        /// <summary>
        /// Sealed overrides, so derived classes cannot change these values.
        /// </summary>
        public sealed override string ContentType { get { return "application/vnd.openxmlformats-package.core-properties+xml"; } }
        public sealed override string RelationshipType { get { return "http://schemas.openxmlformats.org/package/2006/relationships/metadata/core-properties"; } }
        protected internal sealed override string TargetName { get { return "core"; } }
        protected internal sealed override string TargetPath { get { return "docProps"; } }
    }
}
