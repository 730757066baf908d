/*
 * Describes the word-processing settings part to the OpenXmlPart base by supplying its content
 * type, relationship type, name and folder.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
    /// <summary>
    /// Represents the settings.xml part: the document-wide settings.
    /// </summary>
    public class SettingsPart : OpenXmlPart
    {
        /// <summary>
        /// Sealed overrides, so derived classes cannot change these values.
        /// </summary>
        public sealed override string ContentType { get { return "application/vnd.openxmlformats-officedocument.wordprocessingml.settings+xml"; } }
        public sealed override string RelationshipType { get { return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/settings"; } }
        protected internal sealed override string TargetName { get { return "settings"; } }
        protected internal sealed override string TargetPath { get { return "word"; } }
    }
}
